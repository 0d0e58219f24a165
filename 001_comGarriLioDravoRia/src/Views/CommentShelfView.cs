/*
 * Renders the user's comments, one row per CommentInfo. Each row holds the article's fields in
 * data-* attributes, then shows an optional avatar, the nickname, time, comment text, the
 * replied-to comment if there is one, and the article title. Tapping a row passes the attributes
 * to CSharpObjectBridge to open the article; this list has no delete.
 */
namespace com.GarriLio.DravoRia.Views
{
    using System;
    using Lanmevan.GarriLio.Foundation.Mongo;

    public class CommentShelfView : CommentShelfViewBase
    {
        public CommentShelfModel Model { get; set; }

        public override void Execute()
        {
            // Same attribute writer as the collect list: a null value still yields the attribute,
            // left empty.
            void Data(string name, object value) => WriteAttribute(name, " " + name + "=\"", "\"", Tuple.Create("", value ?? "", false));
WriteLiteral(@"<!DOCTYPE html>
<html>
<head>
	<meta charset=""utf-8"">
	<meta name=""viewport"" content=""width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scalable=no"" />
	<link rel=""stylesheet"" href=""css/mui.css"" />
</head>
<body>
	<ul class=""mui-table-view"" id=""__comments"">
");
            // A null Datas gives an empty list.
            foreach (var comment in Model.Datas ?? new CommentInfo[0])
            {
WriteLiteral("\t\t<li class=\"mui-table-view-cell mui-media\"");
                Data("data-id", comment.ArticleId);
                Data("data-title", comment.Title);
                Data("data-url", comment.ContentUrl);
                Data("data-menu", comment.MenuCode);
                Data("data-language", comment.LanguageCode);
                Data("data-from", comment.From);
                // data-time holds the comment time, and the script passes it as the last argument
                // of the open call.
                Data("data-time", comment.CommentTime);
WriteLiteral(">\r\n");
                // The avatar is skipped when images are turned off or when the comment has no
                // avatar URL.
                if (!Model.IsDisableShowImage && !string.IsNullOrEmpty(comment.AvatarUrl))
                {
WriteLiteral("\t\t\t<img class=\"mui-media-object mui-pull-left\"");
                    Data("src", comment.AvatarUrl);
WriteLiteral(" />\r\n");
                }
WriteLiteral("\t\t\t<div class=\"mui-media-body\"><h5>");
Write(comment.NickName);
WriteLiteral(" ");
Write(comment.CommentTime);
WriteLiteral("</h5><p class=\"comment\">");
Write(comment.Comment);
WriteLiteral("</p>");
                // Only a reply has a Parent; its nickname and text are quoted just above the
                // article title.
                if (comment.Parent != null)
                {
WriteLiteral("<blockquote>");
Write(comment.Parent.NickName);
WriteLiteral(": ");
Write(comment.Parent.Comment);
WriteLiteral("</blockquote>");
                }
WriteLiteral("<h4 class=\"title\">");
Write(comment.Title);
WriteLiteral("</h4></div>\r\n\t\t</li>\r\n");
            }
WriteLiteral(@"	</ul>
	<script type=""text/javascript"">
		document.querySelectorAll('#__comments li').forEach(function (li) {
			var d = li.dataset;
			li.addEventListener('click', function () {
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
