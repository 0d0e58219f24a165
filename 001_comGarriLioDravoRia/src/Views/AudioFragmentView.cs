#pragma warning disable 1591

namespace com.GarriLio.DravoRia.Views
{
    #line hidden
    using System;
    using System.IO;
    
    using Lanmevan.GarriLio.Foundation.Mongo;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.4.0.305")]
    public class AudioFragmentView : AudioFragmentViewBase
    {
public IndexViewModel Model { get; set; }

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
	<script src=""js/flexible.js"" type=""text/javascript""></script>
	<script src=""js/mui.pullToRefresh.js"" type=""text/javascript""></script>

	<link rel=""stylesheet"" type=""text/css"" href=""css/mui.css"" />
	<link rel=""stylesheet"" type=""text/css"" href=""css/style.css"" />

	<style type=""text/css"">

		.mui-slider-indicator {
			bottom: 2px;
		}

		.mui-slider-title {
			line-height: 20px;
			height: auto;
			padding: 8px 0 12px;
			font-size: 13px;
			color: white;
		}

		.mui-table-view-cell {
			padding: 10px 15px 7px;
		}

			.mui-table-view-cell:after {
				height: 0;
			}

			.mui-table-view-cell:before {
				height: 0;
			}

		.mui-table-view:before {
			height: 0;
		}

		.mui-table-view:after {
			height: 0;
		}

		.kongxi {
			height: 0.13rem;
			background: #f0f3f5;
		}

		.ul_shipin li {
			padding: 0;
		}

		.ul_tupian li {
			padding: 0;
		}

		.mui-table-view .mui-media-object.mui-pull-left {
			margin-right: 0;
		}

		.mui-table-view-cell {
			padding: 10px 12px 5px;
		}

		.imgBox {
			background-image: linear-gradient(rgba(17, 17, 17, 0.016), rgba(17, 17, 17, 0.8));
		}

			.imgBox img {
				mix-blend-mode: multiply;
			}

		.mylist li a img {
			width: 3.56rem !important;
			height: 2rem !important;
		}
	</style>
</head>
<body>
	<p style=""margin-top:20px;text-align:center;display:none;font-size:14px;color:#333;line-height:30px;white-space:normal;"" id=""refreshText""><img height=""30px"" width=""30px"" src=""images/loading.gif""> Ачаалж байна ...</p>
	<div class=""mui-content"" id=""refreshContainer"">
		<!--mui-content-->
		<!--大图推荐-->
		<div class=""page1-lunbo"" style=""display:none;"">
			<div id=""slider"" class=""mui-slider "">
				<div class=""mui-slider-group tuijian_img"" id=""__news_silder_group"">
					<!-- 第一张 -->
					<div class=""mui-slider-item first_news_slider __news_silder"">
						<a href=""# "">
							<input type=""hidden"" class=""data_menu_code""");

WriteAttribute("value", " value=\"", "\""
            
            #line 177 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
, Tuple.Create<string, object, bool>("", Model.GarriLioMenuCode
            
            #line default
            #line hidden
, false)
);

WriteLiteral(" />\r\n\t\t\t\t\t\t\t<input type=\"hidden\" class=\"data_content_section\"");

WriteAttribute("value", " value=\"", "\""
            
            #line 178 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
, Tuple.Create<string, object, bool>("", Model.ContentSection
            
            #line default
            #line hidden
, false)
);

WriteLiteral(" />\r\n\t\t\t\t\t\t\t<input type=\"hidden\" class=\"data_language_code\"");

WriteAttribute("value", " value=\"", "\""
            
            #line 179 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
, Tuple.Create<string, object, bool>("", Model.GarriLioLanguageCode
            
            #line default
            #line hidden
, false)
);

WriteLiteral(" />\r\n\t\t\t\t\t\t\t<input type=\"hidden\" class=\"data_id\" value=\"\" />\r\n\t\t\t\t\t\t\t<input type=\"hidden\" class=\"data_title\" value=\"\" />\r\n\t\t\t\t\t\t\t<input type=\"hidden\" class=\"data_content_url\" value=\"\" />\r\n\t\t\t\t\t\t\t<input type=\"hidden\" class=\"data_like\" value=\"\" />\r\n\t\t\t\t\t\t\t<input type=\"hidden\" class=\"data_image_url\" value=\"\" />\r\n\t\t\t\t\t\t\t<input type=\"hidden\" class=\"data_from\" value=\"\" />\r\n\t\t\t\t\t\t\t<input type=\"hidden\" class=\"data_time\" value=\"\" />\r\n\r\n\t\t\t\t\t\t\t<div class=\"imgBox\">\r\n\t\t\t\t\t\t\t\t<img class=\"silder_img\" src=\"images/img.jpg\" alt=\"\">\r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t<p class=\"mui-slider-title slider_title\"></p>\r\n\t\t\t\t\t\t</a>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"mui-slider-indicator \" id=\"__news_indicator\">\r\n\t\t\t\t\t<div class=\"mui-indicator mui-active \"></div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t<div id=\"pullrefresh\">\r\n\t\t\t<ul class=\"mui-table-view mylist\"></ul>\r\n\t\t\t<p style=\"margin-top:20px;text-align:center;display:none;font-size:14px;color:#333;line-height:30px;white-space:normal;\" id=\"__loading_panel\"><img height=\"30px\" width=\"30px\" src=\"images/loading.gif\"> Ачаалж байна ...</p>\r\n\t\t</div>\r\n\t</div>\r\n\r\n\t<img id=\"__navigation_top\" style=\"display:none;position:fixed;right:10px;bottom:10px;height:1rem;width:1rem;\" src=\"images/top-black.png\">\r\n\r\n\t<script type=\"text/javascript\">\r\n\r\n\t\t(function (window) {\r\n\t\t\tvar _element = document.getElementById('refreshContainer'),\r\n\t\t\t\t_refreshText = $(\'#refreshText\'),\r\n\t\t\t\tm_StartPositionY = 0,\r\n\t\t\t\tm_StartPositionX = 0,\r\n\t\t\t\t_transitionWidth = 0,\r\n\t\t\t\t_transitionHeight = 0;\r\n\r\n\t\t\t_element.addEventListener(\'touchstart\', function (e) {\r\n\t\t\t\tm_StartPositionY = e.touches[0].pageY;\r\n\t\t\t\tm_StartPositionX = e.touches[0].pageX;\r\n\t\t\t}, false);\r\n\r\n\t\t\t_element.addEventListener(\'touchmove\', function (e) {\r\n\t\t\t\t_transitionHeight = e.touches[0].pageY - m_StartPositionY;\r\n\t\t\t\t_transitionWidth = e.touches[0].pageX - m_StartPositionX;\r\n\r\n\t\t\t\t\tif ((_transitionHeight > 100) && (_transitionHeight > _transitionWidth)) {\r\n\t\t\t\t\t\t_refreshText.css(\"display\", \"block\");\r\n\t\t\t\t\t}\r\n\t\t\t}, false);\r\n\r\n\t\t\t_element.addEventListener(\'touchend\', function (e) {\r\n\r\n\t\t\t\t_refreshText.css(\"display\", \"none\");\r\n\r\n\t\t\t\tif ((_transitionHeight > 200) && (_transitionHeight > _transitionWidth)) {\r\n\t\t\t\t\tconsole.log(\"PullRefresh, top=\" + _transitionHeight);\r\n\t\t\t\t\tCSharpObjectBridge.DidReload();\r\n\t\t\t\t}\r\n\r\n\t\t\t\tm_StartPositionY = 0;\r\n\t\t\t\tm_StartPositionX = 0;\r\n\t\t\t\t_transitionWidth = 0;\r\n\t\t\t\t_transitionHeight = 0;\r\n\t\t\t\t// todo...\r\n\t\t\t}, false);\r\n\t\t})(window);\r\n\r\n\t\tvar scrollAction = {\r\n\t\t\tx: 0,\r\n\t\t\ty: 0\r\n\t\t},\r\n\t\tscrollDirection;\r\n\r\n\t\t$.fn.scrollEnd = function (callback, timeout) {\r\n\t\t\t$(this).scroll(function () {\r\n\t\t\t\tif (typeof scrollAction.x == \'undefined\') {\r\n\t\t\t\t\tscrollAction.x = window.pageXOffset;\r\n\t\t\t\t\tscrollAction.y = window.pageYOffset;\r\n\t\t\t\t}\r\n\t\t\t\tvar diffX = scrollAction.x - window.pageXOffset;\r\n\t\t\t\tvar diffY = scrollAction.y - window.pageYOffset;\r\n\t\t\t\tif (diffX < 0) {\r\n\t\t\t\t\t// Scroll right\r\n\t\t\t\t\tscrollDirection = \'right\';\r\n\t\t\t\t} else if (diffX > 0) {\r\n\t\t\t\t\t// Scroll left\r\n\t\t\t\t\tscrollDirection = \'left\';\r\n\t\t\t\t} else if (diffY < 0) {\r\n\t\t\t\t\t// Scroll down\r\n\t\t\t\t\tscrollDirection = \'down\';\r\n\t\t\t\t} else if (diffY > 0) {\r\n\t\t\t\t\t// Scroll up\r\n\t\t\t\t\tscrollDirection = \'up\';\r\n\t\t\t\t} else {\r\n\t\t\t\t\t// First scroll event\r\n\t\t\t\t}\r\n\t\t\t\tscrollAction.x = window.pageXOffset;\r\n\t\t\t\tscrollAction.y = window.pageYOffset;\r\n\r\n\t\t\t\tvar $this = $(this);\r\n\t\t\t\tif ($this.data(\'scrollTimeout\')) {\r\n\t\t\t\t\tclearTimeout($this.data(\'scrollTimeout\'));\r\n\t\t\t\t}\r\n\t\t\t\t$this.data(\'scrollTimeout\', setTimeout(callback, timeout));\r\n\t\t\t});\r\n\t\t};\r\n\t\t//with a 1000ms timeout\r\n\t\t$(window).scrollEnd(function () {\r\n\r\n\t\t\tvar FScreenHeight = screen.height;\r\n\t\t\tif (scrollAction.y > FScreenHeight) {\r\n\t\t\t\t$(\"#__navigation_top\").css(\"display\", \"block\");\r\n\t\t\t} else {\r\n\t\t\t\t$(\"#__navigation_top\").css(\"display\", \"none\");\r\n\t\t\t}\r\n\r\n\t\t\tif (scrollDirection == \'down\') {\r\n\t\t\t\tloadTN(\'");

            
            #line 307 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
   Write(Model.GarriLioLanguageCode);

            
            #line default
            #line hidden
WriteLiteral("\', \'");

            
            #line 307 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                            Write(Model.GarriLioMenuCode);

            
            #line default
            #line hidden
WriteLiteral("\', \'");

            
            #line 307 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                                                             Write(Model.My.AccountName);

            
            #line default
            #line hidden
WriteLiteral("\');\r\n\t\t\t}\r\n\t\t}, 500);\r\n\r\n\t\t//获取轮播控件的宽高以及相对于原点的位置\r\n\t\tfunction GetSliderBou" +
"nd() {\r\n\t\t\tvar img = document.getElementById(\"slider\");\r\n\t\t\tif (img !== null)" +
" {\r\n\t\t\t\tvar FBound = GetElementBound(img);\r\n\t\t\t\t//调用android代码\r\n\t\t\t" +
"\tCSharpObjectBridge.DidUpdateSliderBoundWithYRightBottom(FBound.x, FBound.y, FBound" +
".right, FBound.bottom);\r\n\t\t\t} else {\r\n\t\t\t\tCSharpObjectBridge.DidUpdateSlider" +
"BoundWithYRightBottom(0, 0, 0, 0);\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\t//获取元素的坐标\r\n\t\tfun" +
"ction GetElementBound(e) {\r\n\r\n\t\t\tvar box = e.getBoundingClientRect();\r\n\r\n\t\t\tvar " +
"x = box.left;\r\n\t\t\tvar y = box.top;\r\n\t\t\tvar right = box.right;\r\n\t\t\tvar bottom" +
" = box.bottom;\r\n\r\n\t\t\treturn { x: x, y: y, right: right, bottom: bottom };\r\n\t\t}\r\n\r\n\t\t" +
"mui(document).on(\"tap\", \"#__navigation_top\", function () {\r\n\t\t\t//document.body.sc" +
"rollTop = document.documentElement.scrollTop = 0;\r\n\t\t\tscrollTo(0, 0);\r\n\t\t});\r\n\r\n\t\tv" +
"ar m_AccountName = \'");

            
            #line 366 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                     Write(Model.AccountName);

            
            #line default
            #line hidden
WriteLiteral(@"';

		function EscapeHtml(value) {
			return String(value)
				.replace(/&/g, ""&amp;"")
				.replace(/</g, ""&lt;"")
				.replace(/>/g, ""&gt;"")
				.replace(/""/g, ""&quot;"")
				.replace(/'/g, ""&#39;"");
		}

		mui.init();

		var m_NewsPageIndex = 0; //第一次进入刷新时索引为0，再次刷新时索引为1，所以直接定义为m_NewsPageIndex=1
		//---
		function DidLoadNewsCallback(jsonObj) {

			var newsTime; //新闻时间；
			var newsFrom; //新闻来源；
			var newsContent; //新闻概述；
			var isCollection; //是否收藏；
			var isAudioResource; //是否有音频；
			var isImageResource; //是否有图片；
			var isVideoResource; //是否有视频；
			var isRelated; //是否有相关新闻；
			var picNum; //列表显示图片数量；
			var picUrlList; //列表显示图片链接列表；
			var newsPic; //新闻缩略图
			var sourceFlag; //是否为台内资源；
			var newsResource; //新闻来源；
			var newsHttp; //新闻链接；
			var isEnd; //是否有下一页
			var indexNow; //当前页数

			//有推荐位和列表
			var FIdBundle = """";
			if ((jsonObj != null) && (jsonObj.newslist_02 != null) && (jsonObj.newslist_02.content != null) && (jsonObj.newslist_02.content.voList != null)) {
				for (var FVoListIndex = 0; FVoListIndex < jsonObj.newslist_02.content.voList.length; FVoListIndex++) {
					var FVoList = jsonObj.newslist_02.content.voList[FVoListIndex];

					if (FVoList.type === ""2"") {
						//---新闻头图
						var FIndex = 0;
						for (; FIndex < FVoList.returnEntrie.length; FIndex++) {

							var FReturnEntrie = FVoList.returnEntrie[FIndex];

							var FImageUrl = ""images/placeholder16x9.png"";
							if ((FReturnEntrie.picNum !== ""0"") && (""");

            
            #line 415 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                                                   Write(Model.IsDisableShowImage.ToString());

            
            #line default
            #line hidden
WriteLiteral(@""" !== ""True"")) {
								FImageUrl = FReturnEntrie.picUrlList[0];
							}

							var FId = FReturnEntrie.newsId;
							var FContentUrl = FReturnEntrie.newsHttp;
							var FTitle = FReturnEntrie.newsTitle;

							$("".first_news_slider a"").attr(""id"", FId);
							$("".first_news_slider a img"").attr(""src"", FImageUrl);
							$("".first_news_slider a .slider_title"").text(FTitle);

							$("".first_news_slider a .data_menu_code"").val(""");

            
            #line 427 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                                                Write(Model.GarriLioMenuCode);

            
            #line default
            #line hidden
WriteLiteral(@""");
							$("".first_news_slider a .data_content_section"").val(""");

            
            #line 428 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                                                       Write(Model.ContentSection);

            
            #line default
            #line hidden
WriteLiteral(@""");
							$("".first_news_slider a .data_language_code"").val(""");

            
            #line 429 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                                                         Write(Model.GarriLioLanguageCode);

            
            #line default
            #line hidden
WriteLiteral(@""");
							$("".first_news_slider a .data_id"").val(FId);
							$("".first_news_slider a .data_title"").val(FTitle);
							$("".first_news_slider a .data_content_url"").val(FContentUrl);
							$("".first_news_slider a .data_like"").val(FReturnEntrie.isPraise);
							$("".first_news_slider a .data_image_url"").val(FImageUrl);
							$("".first_news_slider a .data_from"").val(FReturnEntrie.newsFrom);
							$("".first_news_slider a .data_time"").val(FReturnEntrie.newsTime);

							$("".page1-lunbo"").css(""display"", ""block"");

							break;
						}

						FIndex++;
						for (; FIndex < FVoList.returnEntrie.length; FIndex++) {

							var FReturnEntrie = FVoList.returnEntrie[FIndex];

							var FImageUrl = ""images/placeholder16x9.png"";
							if ((FReturnEntrie.picNum != ""0"") && (""");

            
            #line 447 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                                                  Write(Model.IsDisableShowImage.ToString());

            
            #line default
            #line hidden
WriteLiteral(@""" != ""True"")) {
								FImageUrl = FReturnEntrie.picUrlList[0];
							}

							var FId = FReturnEntrie.newsId;
							var FContentUrl = FReturnEntrie.newsHttp;
							var FTitle = FReturnEntrie.newsTitle;

							var FData = '<div class=""mui-slider-item __news_silder"" >'
								+ '<a id=""' + EscapeHtml(FId) + '"" >'

								+ '<input type=""hidden"" class=""data_menu_code"" value=""");

            
            #line 457 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                                                                            Write(Model.GarriLioMenuCode);

            
            #line default
            #line hidden
WriteLiteral(@""" />'
								+ '<input type=""hidden"" class=""data_content_section"" value=""");

            
            #line 458 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                                                                         Write(Model.ContentSection);

            
            #line default
            #line hidden
WriteLiteral(@""" />'
								+ '<input type=""hidden"" class=""data_language_code"" value=""");

            
            #line 459 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                                                                           Write(Model.GarriLioLanguageCode);

            
            #line default
            #line hidden
WriteLiteral(@""" />'
								+ '<input type=""hidden"" class=""data_id"" value=""' + EscapeHtml(FId) + '"" />'
								+ '<input type=""hidden"" class=""data_title"" value=""' + EscapeHtml(FTitle) + '"" />'
								+ '<input type=""hidden"" class=""data_content_url"" value=""' + EscapeHtml(FContentUrl) + '"" />'
								+ '<input type=""hidden"" class=""data_like"" value=""' + EscapeHtml(FReturnEntrie.isPraise) + '"" />'
								+ '<input type=""hidden"" class=""data_image_url"" value=""' + EscapeHtml(FImageUrl) + '"" />'
								+ '<input type=""hidden"" class=""data_time"" value=""' + EscapeHtml(FReturnEntrie.newsTime) + '"" />'
								+ '<input type=""hidden"" class=""data_from"" value=""' + EscapeHtml(FReturnEntrie.newsFrom) + '"" />'

								+ '<img class=""silder_img"" src=""' + EscapeHtml(FImageUrl) + '"" alt=""' + EscapeHtml(FTitle) + '"">'
								+ '<p class=""mui-slider-title slider_title"">' + EscapeHtml(FTitle) + '</p>'
								+ '</a>'
								+ '</div>';

							$(""#__news_silder_group"").append(FData);

							var FIndicator = '<div class=""mui-indicator""></div>'
							$(""#__news_indicator"").append(FIndicator);
						}
					} else if (FVoList.type === ""1"") {

						for (var FIndex = 0; FIndex < FVoList.returnEntrie.length; FIndex++) {

							var FReturnEntrie = FVoList.returnEntrie[FIndex];

							var FId = FReturnEntrie.newsId;
							var FContentUrl = FReturnEntrie.newsHttp;
							var FTitle = FReturnEntrie.newsTitle;
							var FImageUrl = """";
							if ((FReturnEntrie.picNum != ""0"") && (""");

            
            #line 488 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                                                 Write(Model.IsDisableShowImage.ToString());

            
            #line default
            #line hidden
WriteLiteral(@""" != ""True"")) {
								FImageUrl = FReturnEntrie.picUrlList[0];
							}

							//判断是否有图，没有就只显示文字
							FData = '<li class=""kongxi""></li><li class=""mui-table-view-cell mui-media news"">'
								+ '<a id=""' + EscapeHtml(FId) + '"" >'
								+ '<input type=""hidden"" class=""data_menu_code"" value=""");

            
            #line 493 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                                                                            Write(Model.GarriLioMenuCode);

            
            #line default
            #line hidden
WriteLiteral(@""" />'
								+ '<input type=""hidden"" class=""data_content_section"" value=""");

            
            #line 494 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                                                                         Write(Model.ContentSection);

            
            #line default
            #line hidden
WriteLiteral(@""" />'
								+ '<input type=""hidden"" class=""data_language_code"" value=""");

            
            #line 495 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                                                                           Write(Model.GarriLioLanguageCode);

            
            #line default
            #line hidden
WriteLiteral(@""" />'
								+ '<input type=""hidden"" class=""data_id"" value=""' + EscapeHtml(FId) + '"" />'
								+ '<input type=""hidden"" class=""data_title"" value=""' + EscapeHtml(FTitle) + '"" />'
								+ '<input type=""hidden"" class=""data_content_url"" value=""' + EscapeHtml(FContentUrl) + '"" />'
								+ '<input type=""hidden"" class=""data_like"" value=""' + EscapeHtml(FReturnEntrie.isPraise) + '"" />'
								+ '<input type=""hidden"" class=""data_image_url"" value=""' + EscapeHtml(FImageUrl) + '"" />'
								+ '<input type=""hidden"" class=""data_time"" value=""' + EscapeHtml(FReturnEntrie.newsTime) + '"" />'
								+ '<input type=""hidden"" class=""data_from"" value=""' + EscapeHtml(FReturnEntrie.newsFrom) + '"" />';

							if ((FReturnEntrie.picNum != ""0"") && (""");

            
            #line 508 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                                                  Write(Model.IsDisableShowImage.ToString());

            
            #line default
            #line hidden
WriteLiteral(@""" != ""True"")) {
								FData = FData + '<img class=""mui-media-object mui-pull-left "" id=""__news_picture"" src=""' + EscapeHtml(FImageUrl) + '"" alt=""' + EscapeHtml(FTitle) +'"">';
							}

							FIdBundle = FIdBundle + FId + ';';
							FData = FData + '<div class=""mui-media-body "">'
								+ '<span class=""mui-ellipsis-3 news_title"">' + EscapeHtml(FTitle) + '</span>'
								+ '<p class=""mui-ellipsis"">' + EscapeHtml(FReturnEntrie.newsFrom) + '</p>'
								+ '</div>'
								+ '</a>'
								+ '</li>';

							$("".mylist"").append(FData);

							//if (FReturnEntrie.picNum == ""0"") {
							//    $(""#"" + newsID_list).find("".mui-card-right"").css(""width"", ""100%"");
							//    $(""#"" + newsID_list).find("".mui-card-right"").children(""p"").css(""width"", ""100%"");
							//}
						}
					}
				}

				m_NewsPageIndex++;

				if (!m_IsRefreshNewsOnly) {
					m_IsRefreshNewsOnly = true;
				}
			}

			//CSharpObjectBridge.GetBrowseStatusWith(FIdBundle);
		};

		function OnRender(bundle) {
			var FIdList = bundle.split("";"");
			for (var dwI = 0; dwI < FIdList.length; dwI++) {
				var FId = ""#"" + FIdList[dwI];
				var FElement = $("".mylist li"").find(FId).find("".news_title"");
				console.log(FElement);
				FElement.css(""color"", ""#D8D8D8"");
			}
		}

		var m_IsRefreshNewsOnly = false;
		var m_IsLoading = false;
		//---
		function loadTN(language, menuid, userid) {

			if (m_IsLoading) {
				return;
			}
			m_IsLoading = true;
			$(""#__loading_panel"").css(""display"", ""block"");

			var FData = {
				""c_inst_code"": ""00000000-0000-0000-0000-000000000000"",
				""c_language_id"": language,
				""clientType"": ""2"",
				""index"": m_NewsPageIndex,
				""system_language_id"": language,
				""version"": ""3.3.4"",
				""c_menu_id"": menuid,
				""session"": """",
				""c_user_id"": userid,
				""isCache"": ""1"",
				""limit"": 20,
				""c_channel"": ""app_mo"",
				""interfaceId"": ""newslist_02""
			};
			
			mui.ajax('");

            
            #line 599 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                 Write("http://news.example:8080/portal/dubboaction.act");

            
            #line default
            #line hidden
WriteLiteral(@"', {
				data: FData,
				dataType: 'json', //服务器返回json格式数据
				type: 'post', //HTTP请求类型
				timeout: 20000, //超时时间设置为10秒；
				headers: {
					'Content-Type': 'application/json',
					'Access-Control-Allow-Origin': '*'
				},
				success: function (data) {
					//服务器返回响应，根据响应结果，分析是否登录成功；
					var jsonObj = eval(data);
					m_IsLoading = false;
					DidLoadNewsCallback(jsonObj);
					$(""#__loading_panel"").css(""display"", ""none"");
				},
				error: function (xhr, type, errorThrown) {
					//异常处理；
					m_IsLoading = false;
					$(""#__loading_panel"").css(""display"", ""none"");
					mui.toast('No more', {
						duration: 'short',
						type: 'div'
					});
				}
			});
		};

		//***************************************打开新闻列表详情页**************************************
		mui(document).on(""tap"", "".news a"", function () {

			var FMenuCode = $(this).find("".data_menu_code"").val();
			var FContentSection = $(this).find("".data_content_section"").val();
			var FLanguageCode = $(this).find("".data_language_code"").val();
			var FId = $(this).find("".data_id"").val();
			var FTitle = $(this).find("".data_title"").val();
			var FContentUrl = $(this).find("".data_content_url"").val();
			var FIsLike = $(this).find("".data_like"").val();
			var FImageUrl = $(this).find("".data_image_url"").val();
			var FTime = $(this).find("".data_time"").val();
			var FFrom = $(this).find("".data_from"").val();

			CSharpObjectBridge.DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime(FMenuCode, FContentSection, FLanguageCode, FId, FTitle, FContentUrl, FIsLike, FImageUrl, FFrom, FTime);
		} );
		//**************************************打开上方推荐位新闻列表详情页**********************************

		function OnContentClick(id, contentUrl, title, isLike) {
			CSharpObjectBridge.DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime($("".data_menu_code"").val(), $("".data_content_section"").val(), $("".data_language_code"").val(), id, title, contentUrl, isLike, '', '', '');
		}
		mui(document).on(""tap"", "".__news_silder a"", function () {

			var FMenuCode = $(this).find("".data_menu_code"").val();
			var FContentSection = $(this).find("".data_content_section"").val();
			var FLanguageCode = $(this).find("".data_language_code"").val();
			var FId = $(this).find("".data_id"").val();
			var FTitle = $(this).find("".data_title"").val();
			var FContentUrl = $(this).find("".data_content_url"").val();
			var FIsLike = $(this).find("".data_like"").val();
			var FImageUrl = $(this).find("".data_image_url"").val();
			var FTime = $(this).find("".data_time"").val();
			var FFrom = $(this).find("".data_from"").val();

			CSharpObjectBridge.DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime(FMenuCode, FContentSection, FLanguageCode, FId, FTitle, FContentUrl, FIsLike, FImageUrl, FFrom, FTime);
		} );
		//---
		function DidStopMediaCallback() {
			var FAudios = $('audio');
			$.each(FAudios, function (index, value) {
				value.pause();
			});
		}

		loadTN('");

            
            #line 711 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
    Write(Model.GarriLioLanguageCode);

            
            #line default
            #line hidden
WriteLiteral("\', \'");

            
            #line 711 "SharedFiles/Views/Shared/AudioFragmentView.cshtml"
                                 Write(Model.GarriLioMenuCode);

            
            #line default
            #line hidden
WriteLiteral("\', m_AccountName);\r\n\t</script>\r\n</body>\r\n\r\n</html>");

        }
    }
}
#pragma warning restore 1591
