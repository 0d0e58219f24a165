/*
 * Renders the three font-size choices, small, middle and big, coded "1" to "3", and marks the one
 * equal to Model.FontSize as selected. Tapping a row sends its code to
 * CSharpObjectBridge.DidChangeFontSize.
 */
namespace com.GarriLio.DravoRia.Views
{
    using System;
    using Lanmevan.GarriLio.Foundation.Mongo;
    using com.GarriLio.DravoRia.Localizations;

    public class FontSizeView : FontSizeViewBase
    {
        public FontSizeModel Model { get; set; }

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
	<ul class=""mui-table-view"" id=""__font_size"">
");
            foreach (var size in new[] { Tuple.Create("1", LocalizingLanguage.CAPTION_SMALL), Tuple.Create("2", LocalizingLanguage.CAPTION_MIDDLE), Tuple.Create("3", LocalizingLanguage.CAPTION_BIG) })
            {
WriteLiteral("\t\t<li class=\"mui-table-view-cell");
                // This is a string comparison: with FontSize "2" only the middle row gets
                // mui-selected, and a value outside "1"–"3" marks no row.
                if (size.Item1 == Model.FontSize)
                {
WriteLiteral(" mui-selected");
                }
// The code is a fixed digit, so it goes into the handler without encoding.
WriteLiteral("\" onclick=\"CSharpObjectBridge.DidChangeFontSize('" + size.Item1 + "')\">");
Write(size.Item2);
WriteLiteral("</li>\r\n");
            }
WriteLiteral(@"	</ul>
</body>
</html>
");
        }
    }
}
