/*
 * Renders the language picker: a localized heading and two rows, each showing a localized language
 * name. Tapping a row calls CSharpObjectBridge.DidSelectLanguageWith with that row's fixed code,
 * 'MN' or 'ZH'.
 */
namespace com.GarriLio.DravoRia.Views
{
    using com.GarriLio.DravoRia.Localizations;

    public class SelectLanguageView : SelectLanguageViewBase
    {
        public override void Execute()
        {
WriteLiteral(@"<!DOCTYPE html>
<html>
<head>
	<meta charset=""utf-8"">
	<meta name=""viewport"" content=""width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scalable=no"" />
	<link rel=""stylesheet"" href=""css/mui.css"" />
</head>
<body>
	<h4 class=""mui-text-center"">");
Write(LocalizingLanguage.CHOOSE_LANGUAGE);
// The language codes are literals inside the onclick handlers, so adding a language means adding
// another row here.
WriteLiteral(@"</h4>
	<ul class=""mui-table-view"">
		<li class=""mui-table-view-cell"" onclick=""CSharpObjectBridge.DidSelectLanguageWith('MN')"">");
Write(LocalizingLanguage.MN);
WriteLiteral(@"</li>
		<li class=""mui-table-view-cell"" onclick=""CSharpObjectBridge.DidSelectLanguageWith('ZH')"">");
Write(LocalizingLanguage.ZH);
WriteLiteral(@"</li>
	</ul>
</body>
</html>
");
        }
    }
}
