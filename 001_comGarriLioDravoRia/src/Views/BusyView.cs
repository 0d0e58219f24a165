/*
 * Renders a fixed waiting page with one centred, localized waiting message on a white background,
 * styled by mui.css. It takes no model and calls nothing back.
 */
namespace com.GarriLio.DravoRia.Views
{
    using com.GarriLio.DravoRia.Localizations;

    public class BusyView : BusyViewBase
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
<body style=""background-color:#fff;"">
	<p class=""mui-text-center"" style=""margin-top:100px;"">");
Write(LocalizingLanguage.WAITING);
WriteLiteral(@"</p>
</body>
</html>
");
        }
    }
}
