namespace com.GarriLio.DravoRia.Views{
    using System;
    using com.GarriLio.DravoRia;
    using Lanmevan.GarriLio.Foundation;
    using System.IO;
    using Lanmevan.GarriLio.Foundation.Mongo;
    using StringTools=com.GarriLio.DravoRia.Localizations.LocalizingLanguage;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.2.0.91")]
    public class SearchView : SearchViewBase
    {

        public SearchModel Model { get; set; }

        public override void Execute()
        {



WriteLiteral(@"<!DOCTYPE html>
<html>

<head>
	<meta charset=""UTF-8"">
	<title></title>

	<meta name=""viewport"" content=""width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scalable=no"" />

	<script src=""js/jquery.min.js""></script>
	<script src=""js/mui.min.js""></script>

	<link rel=""stylesheet"" href=""css/mui.css"" />
	<!--<link rel=""stylesheet"" type=""text/css"" href=""css/style.css"" />-->
	<style type=""text/css"">
		* {
			padding: 0;
			margin: 0;
			font-family: ""pingfang"";
		}
		/*320px布局*/
		html {
			font-size: 100px;
		}

		body {
			font-size: 0.14rem /*实际相当于14px*/
		}

		/* iphone 6 */
		@media (min-device-width : 375px) and (max-device-width : 667px) and (-webkit-min-device-pixel-ratio : 2) {
			html {
				font-size: 117.1875px;
			}
		}
		/* iphone6 plus */
		@me");

WriteLiteral(@"dia (min-device-width : 414px) and (max-device-width : 736px) and (-webkit-min-device-pixel-ratio : 3) {
			html {
				font-size: 129.375px;
			}
		}
		/* ipad */
		@media (min-device-width : 768px) and (max-device-width : 1024px)and (-webkit-min-device-pixel-ratio : 2) {
			html {
				font-size: 200px;
			}
		}

		.mui-table-view .mui-media-object {
			line-height: 0.5rem;
			max-width: 1.33rem;
			height: 0.75rem;
		}

		.mui-ellipsis-2 {
			line-height: 0.22rem;
			font-size: 0.14rem;
		}

		.search_size {
			font-size: 0.14rem;
		}

		.mui-table-view-cell p {
			font-size: 0.14rem;
			line-height: 0.25rem;
		}

		.ypdingwei {
			position: relative;
		}

		.yinpin_pic {
			position: absolute;
			bottom: 0;
			right: 1");

WriteLiteral(@"0px;
			width: 30px;
		}

		.mui-bar {
			padding: 0;
		}

		.box {
			position: relative;
			overflow: hidden;
			padding-bottom: 12px;
			/*width: 100%;
				height: 200px;
				background: red;*/
		}

		.hot_search {
			padding-top: 12px;
			padding-left: 5%;
			font-size: 0.16rem;
			margin-bottom: 2px;
		}
		/************  搜索界面*****************/
		.search {
			overflow: hidden;
			width: 75%;
			height: 33px;
			border-radius: 10px;
			background: #DADADA;
			/*float: left;*/
			display: inline-block;
			overflow: hidden;
			margin-left: 5%;
			margin-top: 5px;
		}

		.history {
			/*position: absolute;
			top: 44px;
			left: 0%;*/
			width: 100%;
			display: block;
			/*z-index: 10000000;*/
		}

		.search input {
			width: 70%;
			background: #DADADA;
			border: none; /*heigh");

WriteLiteral(@"t: 100%*/
			;
		}

		.history li {
			color: #838182;
		}

			.history li .mui-icon-closeempty {
				margin-top: 0px;
			}

		.hot_search {
			padding-top: 12px;
			padding-left: 15px;
			font-size: 0.16rem;
			margin-bottom: 2px;
		}

		.hot_search_level {
			background: green !important;
			padding: 0 0px 0 15px;
			margin-top: 0;
		}
			/*.hot_search_level li:nth-child(1){margin-left: -20px;}*/
			.hot_search_level li {
				margin: 0;
				padding: 0;
				float: left;
				list-style: none;
				border-radius: 5px;
				background: #fff;
				padding: 5px 6px;
				margin-top: 10px;
				margin-right: 2%;
				color: #3485d6;
				font-size: 0.16rem;
			}

		.mui-bar .mui-icon {
			padding-top: 5px;
		}

		.mui-bar input[type='search'] {
			margin: 0;
			text-align: left;
		}

		.mui-bar-nav");

WriteLiteral(@".mui-bar .mui-icon {
			margin: 0;
			padding: 0;
			margin-top: 4px;
		}

		input[type='search'] {
			padding: 0;
		}

		.mylist li img {
			width: 1.33rem;
			height: 0.75rem;
		}

		.norecord {
			display: none;
			width: 100%;
			text-align: center;
			color: #777;
			font-size: 0.4rem;
		}

			.norecord img {
				width: 1.33rem;
			}
	</style>
</head>

<body>

");

   if(Model.Datas == null || Model.Datas.Length == 0){
    
WriteLiteral("\t\t<ul");

WriteLiteral(" class=\"mui-table-view history\"");

WriteLiteral(" id=\"history\"");

WriteLiteral(">\r\n");

             foreach(var p in Model.History){
            
WriteLiteral("\t\t\t\t<li");

WriteLiteral(" class=\"mui-table-view-cell mui-media\"");

WriteAttribute("id", " id=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)p, false)});

WriteLiteral(">\r\n\t\t\t\t\t<img");

WriteLiteral(" class=\"mui-pull-right delete\"");

WriteLiteral(" style=\"vertical-align: middle;height:0.25rem;width:0.25rem;padding: 0.03rem;\"");

WriteLiteral(" src=\"images/remove_history_icon@3x.png\"");

WriteLiteral(" />\r\n\t\t\t\t\t<div");

WriteLiteral(" class=\"__search_content mui-media-body\"");

WriteLiteral(">\r\n\t\t\t\t\t\t<img");

WriteLiteral(" class=\"mui-pull-left\"");

WriteLiteral(" style=\"height:0.25rem;width:0.25rem;padding: 0.03rem;\"");

WriteLiteral(" src=\"images/history_icon@3x.png\"");

WriteLiteral(" />\r\n\t\t\t\t\t\t<span");

WriteLiteral(" class=\"search_size mui-media-body\"");

WriteLiteral(" style=\"vertical-align: top;line-height: 0.25rem;height: 0.25rem;font-size: 0.14rem" +
";\"");

WriteLiteral("> ");

                                                                                                                        Write(p);

WriteLiteral("</span>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</li>\r\n");

            }
            
WriteLiteral("\t\t</ul>\r\n");

WriteLiteral("\t\t<div");

WriteLiteral(" class=\"box\"");

WriteLiteral(">\r\n\t\t\t<!--  热搜     -->\r\n\t\t\t<p");

WriteLiteral(" class=\"hot_search\"");

WriteLiteral(">");

                        Write(StringTools.CAPTION_HOT_SEARCH);

WriteLiteral("</p>\r\n\t\t\t<ul");

WriteLiteral(" class=\"hot_search_level\"");

WriteLiteral(">\r\n");

                   foreach(var v in Model.HotWords){
                    
WriteLiteral("\t\t\t\t\t<li");

WriteAttribute("id", " id=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)v, false)});

WriteLiteral(">");

                                 Write(v);

WriteLiteral("</li>\r\n");

                    }
            
WriteLiteral("\t\t\t\t<div></div>\r\n\t\t\t</ul>\r\n\t\t</div>\r\n");

    }
    
WriteLiteral("\r\n\t<ul");

WriteLiteral(" class=\"mui-table-view list_hot_search\"");

WriteLiteral(" style=\"margin-top:2%;\"");

WriteLiteral(">\r\n");

        	 foreach(var search_info in Model.Datas ?? new SearchInfo[0]){
            
WriteLiteral("\t\t\t<li");

WriteLiteral(" class=\"mui-table-view-cell mui-media\"");

WriteLiteral(">\r\n\t\t\t\t<a");

WriteLiteral(" href=\"#\"");

WriteAttribute("id", " id=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)search_info.ArticleId, false)});

WriteLiteral(">\r\n\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_menu_code\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)search_info.MenuCode, false)});

WriteLiteral(" />\r\n\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_content_section\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)search_info.ContentSection, false)});

WriteLiteral(" />\r\n\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_language_code\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)search_info.LanguageCode, false)});

WriteLiteral(" />\r\n\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_id\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)search_info.ArticleId, false)});

WriteLiteral(" />\r\n\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_title\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)search_info.Title, false)});

WriteLiteral(" />\r\n\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_content_url\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)search_info.ContentUrl, false)});

WriteLiteral(" />\r\n\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_like\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)search_info.Like, false)});

WriteLiteral(" />\r\n\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_image_url\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)search_info.PictureUrl, false)});

WriteLiteral(" />\r\n\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_from\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)search_info.From, false)});

WriteLiteral(" />\r\n\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_time\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)search_info.PublishTime, false)});

WriteLiteral(" />\r\n\r\n");

					 if(!string.IsNullOrEmpty(search_info.PictureUrl)){
            
WriteLiteral("\t\t\t\t\t\t<div");

WriteLiteral(" class=\"ypdingwei mui-pull-left\"");

WriteLiteral(">\r\n\t\t\t\t\t\t\t<img");

WriteLiteral(" class=\"mui-media-object mui-pull-left\"");

WriteLiteral(" height=\"150px\"");

WriteLiteral(" width=\"300px\"");

WriteAttribute("src", " src=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)search_info.PictureUrl, false)});

WriteLiteral(">\r\n\t\t\t\t\t\t\t<!--\r\n\t\t\t\t\t\t\t\t\t\t    <img class=\"yinpin_pic\" src=\"images/audio.p" +
"ng\" />\r\n\t\t\t\t\t\t\t-->\r\n\t\t\t\t\t\t</div>\r\n");

					}
            
WriteLiteral("\t\t\t\t\t<div");

WriteLiteral(" class=\"mui-media-body\"");

WriteLiteral(">\r\n\t\t\t\t\t\t<span");

WriteLiteral(" class=\"mui-ellipsis-2\"");

WriteLiteral(">");

                                              Write(search_info.Title);

WriteLiteral("</span>\r\n\t\t\t\t\t\t<p");

WriteLiteral(" class=\"mui-ellipsis\"");

WriteLiteral(">");

                                              Write(search_info.From);

WriteLiteral("</p>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</a>\r\n\t\t\t</li>\r\n");

			}
            
WriteLiteral("\t</ul>\r\n\r\n\t<!--<script src=\"js/public.js\"></script>-->\r\n\t<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n\r\n\t\tmui.init();\r\n\r\n\t\t//热搜下列表的处理\r\n\t\tmui(document).on(\"tap\", \".list_hot" +
"_search li a\", function () {\r\n\r\n\t\t\tvar FMenuCode = $(this).find(\".data_menu_cod" +
"e\").val();\r\n\t\t\tvar FContentSection = $(this).find(\".data_content_section\").va" +
"l();\r\n\t\t\tvar FLanguageCode = $(this).find(\".data_language_code\").val();\r\n\t\t\tvar" +
" FId = $(this).find(\".data_id\").val();\r\n\t\t\tvar FTitle = $(this).find(\".data_t" +
"itle\").val();\r\n\t\t\tvar FContentUrl = $(this).find(\".data_content_url\").val();\r\n" +
"\t\t\tvar FIsLike = $(this).find(\".data_like\").val();\r\n\t\t\tvar FImageUrl = $(thi" +
"s).find(\".data_image_url\").val();\r\n\t\t\tvar FTime = $(this).find(\".data_time\").va" +
"l();\r\n\t\t\tvar FFrom = $(this).find(\".data_from\").val();\r\n\r\n\t\t\tCSharpObjectBridge" +
".DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime");

WriteLiteral("(FMenuCode, FContentSection, FLanguageCode, FId, FTitle, FContentUrl, FIsLike, FImageUrl, FFrom, FTime);\r\n\t\t})\r\n\r\n\t\t//热搜下列表的处理\r\n\t\tmui(do" +
"cument).on(\"tap\", \".__search_content\", function () {\r\n\t\t\tvar FText = $(this).p" +
"arent(\'li\').attr(\"id\");\r\n\t\t\t$(this).parent(\'li\').remove();\r\n\t\t\tCSharpObjectBri" +
"dge.DidSearch(FText);\r\n\t\t});\r\n\r\n\t\t//热搜下列表的处理\r\n\t\tmui(document).on(\"tap\"" +
", \".hot_search_level li\", function () {\r\n\t\t\tCSharpObjectBridge.DidSearch($(this)" +
".attr(\"id\"));\r\n\t\t});\r\n\r\n\t\t//删除搜索提示列表\r\n\t\t//清空文本搜所框中内容\r\n\t\tmui(docume" +
"nt).on(\"tap\", \".delete\", function () {\r\n\t\t\tvar FText = $(this).parent(\'li\').attr" +
"(\"id\");\r\n\t\t\t$(this).parent(\'li\').remove();\r\n\t\t\tCSharpObjectBridge.DidRemoveHis" +
"tory(FText);\r\n\t\t});\r\n\r\n\t\tfunction ShowHistory() {\r\n\t\t\tvar history = document." +
"getElementById(\"history\");\r\n\t\t\thistory.style.display = \"block\";\r\n\t\t}\r\n\r\n\t\tfu" +
"nction UnshowHistory() {\r\n\t\t\tvar history = document.getElementById(\"history\");\r\n" +
"\t\t\thistory.style.display = \"none\";\r\n\t\t}\r\n\t</script>\r\n</body>\r\n</html>");

        }
    }
}
#pragma warning restore 1591
