/*
 * Renders the collected articles, one row per CollectInfo. Each row stores its fields in data-*
 * attributes, then shows an optional picture, the title, source, time and a delete button. The
 * inline script reads those attributes back and calls CSharpObjectBridge either to delete the
 * entry or to open the article.
 */
namespace com.GarriLio.DravoRia.Views
{
    using System;
    using Lanmevan.GarriLio.Foundation.Mongo;
    using com.GarriLio.DravoRia.Localizations;

    public class CollectShelfView : CollectShelfViewBase
    {
        public CollectShelfModel Model { get; set; }

        public override void Execute()
        {
            // Writes one name="value" attribute. A null value becomes an empty string, so a
            // missing field still yields the attribute, and the script reads it as empty.
            void Data(string name, object value) => WriteAttribute(name, " " + name + "=\"", "\"", Tuple.Create("", value ?? "", false));
WriteLiteral(@"<!DOCTYPE html>
<html>
<head>
	<meta charset=""utf-8"">
	<meta name=""viewport"" content=""width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scalable=no"" />
	<link rel=""stylesheet"" href=""css/mui.css"" />
</head>
<body>
	<ul class=""mui-table-view"" id=""__collect"">
");
            // A null Datas renders an empty list, and the script then wires no rows.
            foreach (var collect in Model.Datas ?? new CollectInfo[0])
            {
WriteLiteral("\t\t<li class=\"mui-table-view-cell mui-media\"");
                Data("data-id", collect.ArticleId);
                Data("data-title", collect.Title);
                Data("data-url", collect.ContentUrl);
                Data("data-menu", collect.MenuCode);
                Data("data-language", collect.GarriLioLanguageCode);
                Data("data-from", collect.From);
                Data("data-time", collect.PublishTime);
WriteLiteral(">\r\n");
                if (!Model.IsDisableShowImage && !string.IsNullOrEmpty(collect.PictureUrl))
                {
WriteLiteral("\t\t\t<img class=\"mui-media-object mui-pull-left\"");
                    Data("src", collect.PictureUrl);
WriteLiteral(" />\r\n");
                }
WriteLiteral("\t\t\t<div class=\"mui-media-body\"><h4>");
Write(collect.Title);
WriteLiteral("</h4><p>");
Write(collect.From);
WriteLiteral(" ");
Write(collect.PublishTime);
WriteLiteral("</p></div>\r\n\t\t\t<button class=\"delete\">");
Write(LocalizingLanguage.DELETE);
WriteLiteral("</button>\r\n\t\t</li>\r\n");
            }
WriteLiteral(@"	</ul>
	<script type=""text/javascript"">
		var FAskDelete = '");
// The prompt is JavaScript-string-encoded because it lands inside a single-quoted literal, where a
// quote in the localized text would end the string early.
WriteLiteral(System.Web.HttpUtility.JavaScriptStringEncode(LocalizingLanguage.ALLOW_DELETE_RECORD));
// A click on the delete button asks for confirmation naming the title, then calls
// DidDeleteCollectedWith with the id and language and removes the row. Any other click opens the
// article with all seven data values.
WriteLiteral(@"';
		document.querySelectorAll('#__collect li').forEach(function (li) {
			var d = li.dataset;
			li.addEventListener('click', function (e) {
				if (e.target.className == 'delete') {
					if (confirm(FAskDelete + d.title)) {
						CSharpObjectBridge.DidDeleteCollectedWith(d.id, d.language);
						li.parentNode.removeChild(li);
					}
					return;
				}
				CSharpObjectBridge.DidAppearContentWithUrlMenuLanguageFromPublishTime(d.id, d.title, d.url, d.menu, d.language, d.from, d.time);
			});
		});
	</script>
</body>
</html>
");
        }
    }
}
