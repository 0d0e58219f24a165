namespace com.GarriLio.DravoRia.Views
{
    using System;
    using System.Linq;
    
    #line 1 "..\..\Reference\Resources\Views\CommentView.cshtml"
    using Lanmevan.GarriLio.Foundation.Mongo;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Reference\Resources\Views\CommentView.cshtml"
    using com.GarriLio.DravoRia.Localizations;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Reference\Resources\Views\CommentView.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Reference\Resources\Views\CommentView.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Reference\Resources\Views\CommentView.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Reference\Resources\Views\CommentView.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Reference\Resources\Views\CommentView.cshtml"
    using Newtonsoft.Json;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Reference\Resources\Views\CommentView.cshtml"
    using Microsoft.AppCenter;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Reference\Resources\Views\CommentView.cshtml"
    using Microsoft.AppCenter.Analytics;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Reference\Resources\Views\CommentView.cshtml"
    using Microsoft.AppCenter.Crashes;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.2.0.91")]
    public class CommentView : CommentViewBase
    {
public CommentModel Model { get; set; }
#line hidden
#line hidden
        public override void Execute()
        {
WriteLiteral(@"<!DOCTYPE html>
<html>

<head>
	<meta charset=""utf-8"">
	<meta name=""viewport"" content=""width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scalable=no"" />
	<title></title>

	<script src=""js/jquery.min.js""></script>
	<script src=""js/mui.min.js""></script>
	<script type=""text/javascript"" src=""js/flexible.js""></script>

	<link href=""css/mui.css"" rel=""stylesheet"" />
	<link rel=""stylesheet"" type=""text/css"" href=""css/style.css"" />
	<link rel=""stylesheet"" type=""text/css"" href=""css/icons-extra.css"" />

	<style type=""text/css"">

		.title_learn_chin {
			line-height: 25px;
		}

		.xinwen_time {
			padding-top: 0;
			padding-bottom: 0;
			line-height: 25px;
		}

		.all_comment {
			line-height: 30px;
		}

		.commetn_name {
			font-size: 16px;
			padding-top: 20px;
			padding-left: 5px;
			float: left;
		}

		.pinglun_top {
		}

		.pinglun_left {
			float: left;
			width: 30%;
			/*line-height: 50px;*/
		}

		.commetn_time {
			float: right;
			margin-top: 23px;
			font-size: 14px;
		}

		.pinlun_people li img {
			float: left;
			width: 1rem !important;
			height: 1rem !important;
			border: 4px solid rgba(255, 255, 255, 0.5);
			border-radius: 50%;
		}

		.pinlun_people li p {
			padding-left: 10px;
		}

		.huifu_name {
			padding-right: 5px;
		}

		.list_empty {
			width: 5.8rem;
			position: absolute;
			left: 50%;
			margin-left: -2.9rem;
			top: 4.5rem;
			text-align: center;
			height: 5.3rem;
		}

			.list_empty img {
				width: 100%;
			}

			.list_empty dd {
				font-size: 0.43rem;
				color: #999;
				margin-top: 0.5rem;
				line-height: 0.8rem;
			}

		.mui-table-view:before {
			height: 0;
		}

		.mui-table-view:after {
			height: 0;
		}
	</style>
</head>

<body>
	<div class=""mui-content news_detial"">

		<p class=""mui-ellipsis-3 title_learn_chin"">");
#line 105 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                            Write(Model.Title);

#line default
#line hidden
WriteLiteral("</p>\r\n\t\t<p class=\"xinwen_time\"><span id=\"\">");
#line 106 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                     Write(Model.PublishTime);

#line default
#line hidden
WriteLiteral("</span>&nbsp;&nbsp;<span>");
#line 106 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                    Write(Model.From);

#line default
#line hidden
WriteLiteral("</span></p>\r\n\t\t<p class=\"all_comment\">");
#line 107 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                 Write(LocalizingLanguage.TITLE_ALL_COMMENT);

#line default
#line hidden
WriteLiteral("</p>\r\n\t\t<span>&nbsp;</span>\r\n\t\t<dl class=\"list_empty\">\r\n\t\t\t<dt> <img src=\"images/comment_space_background.png\" /></dt>\r\n\t\t\t<dd>Сэтгэгдэл бичээгүй байна, та сэтгэгдлээ бичнэ үү</dd>\r\n\t\t</dl>\r\n\r\n\t\t<ul class=\"mui-table-view pinlun_people\">\r\n");
#line 113 "..\..\Reference\Resources\Views\CommentView.cshtml"
             if (Model.Datas != null)
            {
                foreach (var p in Model.Datas)
                {
                    var avatarUrl = Convert.ToString(p.AvatarUrl);
                    if (string.IsNullOrEmpty(avatarUrl))
                    {
                        avatarUrl = "images/avatar_icon@3x.png";
                    }
                    var comment_nickname = Convert.ToString(p.NickName);
                    if (string.IsNullOrEmpty(comment_nickname))
                    {
                        comment_nickname = "Нэргүй";
                    }


WriteLiteral("\t\t\t\t\t<li class=\"mui-table-view-cell\">\r\n\r\n\t\t\t\t\t\t<img class=\"mui-media-object mui-pull-left mc_touxiang\"");
#line 127 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                             WriteAttribute("src", " src=\"", "\"", Tuple.Create<string, object, bool>("", avatarUrl, false));

#line default
#line hidden
WriteLiteral(" />\r\n\t\t\t\t\t\t<div class=\"mui-media-body\">\r\n\t\t\t\t\t\t\t<div style=\"padding:0px!important;\">\r\n\t\t\t\t\t\t\t\t<p class=\"mui-pull-right tCommentTime\" style=\"text-align: right;line-height:1rem;\">");
#line 130 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                                                        Write(p.CommentTime);

#line default
#line hidden
WriteLiteral("</p>\r\n\t\t\t\t\t\t\t\t<p class=\"mui-media-body\" style=\"line-height:1rem;\">");
#line 131 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                 Write(comment_nickname);

#line default
#line hidden
WriteLiteral("</p>\r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t<div style=\"clear: both;\"></div>\r\n\t\t\t\t\t\t\t<p class=\"__comment_content  mui-ellipsis-3\">");
#line 134 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                   Write(p.Comment);

#line default
#line hidden
WriteLiteral("</p>\r\n\t\t\t\t\t\t\t<a class=\"__comment_expand\" href=\"\" style=\"z-index:1000;\"><p class=\"__command_content\" style=\"color: blue\">Нээх</p></a>\r\n\t\t\t\t\t\t\t<p class=\"mui-ellipsis __comment_title\"");
#line 136 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                              WriteAttribute("id", " id=\"", "\"", Tuple.Create<string, object, bool>("", p.Id, false));

#line default
#line hidden
WriteLiteral(" data-nickname=\"");
#line 136 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                                                      Write(p.NickName);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" data-account_name=\"");
#line 136 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                                                                         Write(p.AccountName);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" data-publish_time=\"");
#line 136 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                                                                                                   Write(p.CommentTime);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" data-article_id=\"");
#line 136 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                                                                                                                                  Write(p.ArticleId);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" data-title=\"");
#line 136 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                                                                                                                                                          Write(p.Title);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" data-content_url=\"");
#line 136 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                                                                                                                                                                                   Write(p.ContentUrl);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" data-from=\"");
#line 136 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                                                                                                                                                                                                                       Write(p.From);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" data-type=\"");
#line 136 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                                                                                                                                                                                                                                        Write(p.Type);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" data-picture_url=\"");
#line 136 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                                                                                                                                                                                                                                                             Write(p.PictureUrl);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" data-menu_code=\"");
#line 136 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                                                                                                                                                                                                                                                                                                         Write(p.MenuCode);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" data-comment=\"");
#line 136 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                                                                                                                                                                                                                                                                                                                                                       Write(p.Comment);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" style=\"text-align:right;\"");

WriteLiteral("><img style=\"float:right;border-radius: 0px;height:24px!important;width: 24px!important\" src=\"images/uncomment_icon_black@3x.png\"></p>\r\n\r\n");
#line 137 "..\..\Reference\Resources\Views\CommentView.cshtml"
                             if (p.FollowComments != null)
                            {
                                foreach (var c in p.FollowComments)
                                {

WriteLiteral("\t\t\t\t\t\t\t\t\t<div class=\"mui-content\" style=\"background-color: #D8D8D8;padding:3px;\">\r\n" +
"\t\t\t\t\t\t\t\t\t\t<div style=\"padding:0px!important;\">\r\n\t\t\t\t\t\t\t\t\t\t\t<p" +
" class=\"mui-pull-right tCommentTime\" style=\"text-align: right;line-height:1rem;" +
"\">");
#line 142 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                                                                  Write(c.CommentTime);

#line default
#line hidden
WriteLiteral("</p>\r\n\t\t\t\t\t\t\t\t\t\t\t<p class=\"mui-media-body\" style=\"line-height:1rem;\">");
#line 143 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                                                 Write(c.NickName);

#line default
#line hidden
WriteLiteral("</p>\r\n\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t\t<p class=\"__comment_content  mui-ellip" +
"sis-3\">");
#line 145 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                             Write(c.Comment);

#line default
#line hidden
WriteLiteral("</p>\r\n\t\t\t\t\t\t\t\t\t\t<a class=\"__comment_expand\" href=\"\" style=\"z-index:1000;\">" +
"<p class=\"__command_content\" style=\"color: blue\">Нээх</p></a>\r\n\t\t\t\t\t\t\t\t\t</" +
"div>\r\n");
#line 147 "..\..\Reference\Resources\Views\CommentView.cshtml"
                                                }
                            }

#line default
#line hidden
WriteLiteral("\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
#line 151 "..\..\Reference\Resources\Views\CommentView.cshtml"
                }
            }

#line default
#line hidden
WriteLiteral("\t\t</ul>\r\n\t</div>\r\n\r\n\t<script type=\"text/javascript\">\r\n\r\n\t\tmui.init({\r\n\t\t\tgest" +
"ureConfig: {\r\n\t\t\t\ttap: true, //默认为true\r\n\t\t\t\tdoubletap: false, //默认为fa" +
"lse\r\n\t\t\t\tlongtap: true, //默认为false\r\n\t\t\t\tswipe: true, //默认为true\r\n\t\t\t\td" +
"rag: true, //默认为true\r\n\t\t\t\thold: false,//默认为false，不监听\r\n\t\t\t\trelease: false" +
"//默认为false，不监听\r\n\t\t\t}\r\n\t\t});\r\n\r\n\t\tmui(\".pinlun_people\").on(\"tap\", \"." +
"__comment_title\", function () {\r\n\r\n\t\t\tCSharpObjectBridge.DidCommentAppearWithT" +
"itleCommentCommentIdTypePictureUrlContentUrlFromMenuCode($(this).attr(\"data-art" +
"icle_id\"), $(this).attr(\"data-title\"), $(this).attr(\"data-comment\"), $(this).a" +
"ttr(\"id\"), $(this).attr(\"data-type\"), $(this).attr(\"data-picture_url\"), $(thi" +
"s).attr(\"data-content_url\"), $(this).attr(\"data-from\"), $(this).attr(\"data-men" +
"u_code\"));\r\n\t\t});\r\n\r\n\t\tmui(document).on(\"tap\", \".__comment_expand\", funct" +
"ion () {\r\n\t\t\t$(this).parent().find(\".__comment_content\").removeClass(\"mui-e" +
"llipsis-3\");\r\n\t\t\t$(this).find(\".__command_content\").text(\"Xээх\");\r\n\t\t\t$(thi" +
"s).removeClass(\"__comment_expand\");\r\n\t\t\t$(this).addClass(\"__comment_collapse" +
"\");\r\n\t\t});\r\n\r\n\t\tmui(document).on(\"tap\", \".__comment_collapse\", function (" +
") {\r\n\t\t\t$(this).parent().find(\".__comment_content\").addClass(\"mui-ellipsis-" +
"3\");\r\n\t\t\t$(this).find(\".__command_content\").text(\"Нээх\");\r\n\t\t\t$(this).removeC" +
"lass(\"__comment_collapse\");\r\n\t\t\t$(this).addClass(\"__comment_expand\");\r\n\t\t}" +
");\r\n\r\n\t\tif ($(\'.pinlun_people li\').length > 0) {\r\n\t\t\t$(\'.list_empty\').css(" +
"\'display\', \'none\');\r\n\t\t} else {\r\n\t\t\t$(\'.list_empty\').css(\'display\', \'block" +
"\');\r\n\t\t}\r\n\t</script>\r\n</body>\r\n\r\n</html>\r\n");
        }
    }
}
#pragma warning restore 1591
