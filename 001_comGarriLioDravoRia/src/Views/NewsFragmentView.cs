using System;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo;

namespace com.GarriLio.DravoRia.Views
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.4.0.305")]
	public class NewsFragmentView : NewsFragmentViewBase
	{
		public IndexViewModel Model { get; set; }

#line hidden

		#pragma warning disable 1998
		public override void Execute()
		{
			WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n\r\n<head>\r\n\t<meta");
			WriteLiteral(" charset=\"utf-8\"");
			WriteLiteral(">\r\n\t<meta");
			WriteLiteral(" name=\"viewport\"");
			WriteLiteral(" content=\"width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scalable=no\"");
			WriteLiteral(" />\r\n\t<title></title>\r\n\r\n\t<script");
			WriteLiteral(" src=\"js/jquery.min.js\"");
			WriteLiteral("></script>\r\n\t<script");
			WriteLiteral(" src=\"js/mui.min.js\"");
			WriteLiteral("></script>\r\n\t<script");
			WriteLiteral(" src=\"js/mui.pullToRefresh.js\"");
			WriteLiteral(" type=\"text/javascript\"");
			WriteLiteral("></script>\r\n\t<script");
			WriteLiteral(" src=\"js/flexible.js\"");
			WriteLiteral(" type=\"text/javascript\"");
			WriteLiteral("></script>\r\n\r\n\t<link");
			WriteLiteral(" rel=\"stylesheet\"");
			WriteLiteral(" type=\"text/css\"");
			WriteLiteral(" href=\"css/mui.css\"");
			WriteLiteral(" />\r\n\t<link");
			WriteLiteral(" rel=\"stylesheet\"");
			WriteLiteral(" type=\"text/css\"");
			WriteLiteral(" href=\"css/style.css\"");
			WriteLiteral(" />\r\n\r\n\t<style");
			WriteLiteral(" type=\"text/css\"");
			WriteLiteral(">\r\n\r\n\t\t.mui-slider-indicator {\r\n\t\t\tbottom: 2px;\r\n\t\t}\r\n\r\n\t\t.mui-slider-title {\r\n\t\t\tline-height: 20px;\r\n\t\t\theight: 60px;\r\n\t\t\tpadding: 8px 0 12px;\r\n\t\t\tfont-size: 13px;\r\n\t\t\tcolor: white;\r\n\t\t\tdisplay: -webkit-box;\r\n\t\t\t-webkit-box-align: center;\r\n\t\t\t-webkit-box-pack: start;\r\n\t\t\tdisplay: -moz-box;\r\n\t\t\t-moz-box-align: center;\r\n\t\t\t-moz-box-pack: start;\r\n\t\t}\r\n\r\n\t\t.mui-table-view-cell {\r\n\t\t\tpadding: 10px 15px 7px;\r\n\t\t}\r\n\r\n\t\t\t.mui-table-view-cell:after {\r\n\t\t\t\theight: 0;\r\n\t\t\t}\r\n\r\n\t\t\t.mui-table-view-cell:before {\r\n\t\t\t\theight: 0;\r\n\t\t\t}\r\n\r\n\t\t.mui-table-view:before {\r\n\t\t\theight: 0;\r\n\t\t}\r\n\r\n\t\t.mui-table-view:after {\r\n\t\t\theight: 0;\r\n\t\t}\r\n\r\n\t\t.kongxi {\r\n\t\t\theight: 0.13rem;\r\n\t\t\tbackground: #f0f3f5;\r\n\t\t}\r\n\r\n\t\t.ul_shipin li {\r\n\t\t\tpadding: 0;\r\n\t\t}\r\n\r\n\t\t.ul_tupian li {\r\n\t\t\tpadding: 0;\r\n\t\t}\r\n\r\n\t\t.mui-table-view .mui-media-object.mui-pull-left {\r\n\t\t\tmargin-right: 0;\r\n\t\t}\r\n\r\n\t\t.mui-table-view-cell {\r\n\t\t\tpadding: 10px 12px 5px;\r\n\t\t}\r\n\r\n\t\t.imgBox {\r\n\t\t\tbackground-image: linear-gradient(rgba(17, 17, 17, 0.016), rgba(17, 17, 17, 0.8)) !important;\r\n\t\t}\r\n\r\n\t\t\t.imgBox img {\r\n\t\t\t\tmix-blend-mode: multiply;\r\n\t\t\t}\r\n\r\n\t\t.mui-table-view-cell > a:not(.mui-btn) {\r\n\t\t\tmargin: 0px 0px;\r\n\t\t\tpadding: 1px 1px;\r\n\t\t}\r\n\t</style>\r\n</head>\r\n<body>\r\n\t<p");
			WriteLiteral(" style=\"margin-top:20px;text-align:center;display:none;font-size:14px;color:#333;line-heig" +
"ht:30px;white-space:normal;\"");
			WriteLiteral(" id=\"refreshText\"");
			WriteLiteral("><img");
			WriteLiteral(" height=\"30px\"");
			WriteLiteral(" width=\"30px\"");
			WriteLiteral(" src=\"images/loading.gif\"");
			WriteLiteral("> Ачаалж байна ...</p>\r\n\t<div");
			WriteLiteral(" class=\"mui-content\"");
			WriteLiteral(" id=\"refreshContainer\"");
			WriteLiteral(">\r\n\t\t<div");
			WriteLiteral(" class=\"page1-lunbo\"");
			WriteLiteral(" style=\"display:none;\"");
			WriteLiteral(">\r\n\t\t\t<div");
			WriteLiteral(" id=\"slider\"");
			WriteLiteral(" class=\"mui-slider \"");
			WriteLiteral(">\r\n\t\t\t\t<div");
			WriteLiteral(" class=\"mui-slider-group mui-slider-loop tuijian_img \"");
			WriteLiteral(" id=\"__news_silder_group\"");
			WriteLiteral(">\r\n\t\t\t\t\t<!-- 第一张 -->\r\n\t\t\t\t\t<div");
			WriteLiteral(" class=\"mui-slider-item mui-slider-item-duplicate first_news_slider __news" +
"_silder\"");
			WriteLiteral(">\r\n\t\t\t\t\t\t<input");
			WriteLiteral(" type=\"hidden\"");
			WriteLiteral(" class=\"data_menu_code\"");
			WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)(this.Model.GarriLioMenuCode), false)});
			WriteLiteral(" />\r\n\t\t\t\t\t\t<input");
			WriteLiteral(" type=\"hidden\"");
			WriteLiteral(" class=\"data_content_section\"");
			WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)(this.Model.ContentSection), false)});
			WriteLiteral(" />\r\n\t\t\t\t\t\t<input");
			WriteLiteral(" type=\"hidden\"");
			WriteLiteral(" class=\"data_language_code\"");
			WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)(this.Model.GarriLioLanguageCode), false)});
			WriteLiteral(" />\r\n\t\t\t\t\t\t<input");
			WriteLiteral(" type=\"hidden\"");
			WriteLiteral(" class=\"data_id\"");
			WriteLiteral(" value=\"\"");
			WriteLiteral(" />\r\n\t\t\t\t\t\t<input");
			WriteLiteral(" type=\"hidden\"");
			WriteLiteral(" class=\"data_title\"");
			WriteLiteral(" value=\"\"");
			WriteLiteral(" />\r\n\t\t\t\t\t\t<input");
			WriteLiteral(" type=\"hidden\"");
			WriteLiteral(" class=\"data_content_url\"");
			WriteLiteral(" value=\"\"");
			WriteLiteral(" />\r\n\t\t\t\t\t\t<input");
			WriteLiteral(" type=\"hidden\"");
			WriteLiteral(" class=\"data_like\"");
			WriteLiteral(" value=\"\"");
			WriteLiteral(" />\r\n\t\t\t\t\t\t<input");
			WriteLiteral(" type=\"hidden\"");
			WriteLiteral(" class=\"data_image_url\"");
			WriteLiteral(" value=\"\"");
			WriteLiteral(" />\r\n\t\t\t\t\t\t<input");
			WriteLiteral(" type=\"hidden\"");
			WriteLiteral(" class=\"data_from\"");
			WriteLiteral(" value=\"\"");
			WriteLiteral(" />\r\n\t\t\t\t\t\t<input");
			WriteLiteral(" type=\"hidden\"");
			WriteLiteral(" class=\"data_time\"");
			WriteLiteral(" value=\"\"");
			WriteLiteral(" />\r\n\r\n\t\t\t\t\t\t<div>\r\n\t\t\t\t\t\t\t<img");
			WriteLiteral(" class=\"silder_img\"");
			WriteLiteral(" style=\"height:270px!important;\"");
			WriteLiteral(" src=\"\"");
			WriteLiteral(" alt=\"\"");
			WriteLiteral(">\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t<p");
			WriteLiteral(" class=\"mui-slider-title slider_title imgBox\"");
			WriteLiteral(" style=\"text-indent: 0px!important;padding-left:20px!important;padding-right" +
":20px!important;word-break:break-all;text-justify:distribute;text-align:justify" +
";\"");
			WriteLiteral("></p>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t\t<div");
			WriteLiteral(" class=\"mui-slider-indicator \"");
			WriteLiteral(" id=\"__news_indicator\"");
			WriteLiteral(">\r\n\t\t\t\t\t");
			WriteLiteral("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t<div");
			WriteLiteral(" id=\"pullrefresh\"");
			WriteLiteral(">\r\n\t\t\t<ul");
			WriteLiteral(" class=\"mui-table-view mylist \"");
			WriteLiteral("></ul>\r\n\t\t\t<p");
			WriteLiteral(" style=\"margin-top:20px;text-align:center;display:none;font-size:14px;color" +
":#333;line-height:30px;white-space:normal;\"");
			WriteLiteral(" id=\"__loading_panel\"");
			WriteLiteral("><img");
			WriteLiteral(" height=\"30px\"");
			WriteLiteral(" width=\"30px\"");
			WriteLiteral(" src=\"images/loading.gif\"");
			WriteLiteral("> Ачаалж байна ...</p>\r\n\t\t</div>\r\n\t</div>\r\n\r\n\t<img");
			WriteLiteral(" id=\"__navigation_top\"");
			WriteLiteral(" style=\"display:none;position:fixed;right:10px;bottom:10px;height:1rem;widt" +
"h:1rem;\"");
			WriteLiteral(" src=\"images/top-black.png\"");
			WriteLiteral(">\r\n\r\n\t<script");
			WriteLiteral(" type=\"text/javascript\"");
			WriteLiteral(">\r\n\r\n\t\tfunction Lunbod() {\r\n\t\t\tvar slider = mui(\"#slider\");\r\n\t\t\tslider.slider({\r\n\t\t\t\tinterval: 10000\r\n\t\t\t});\r\n\t\t}\r\n\r\n\t\t(function (window) {\r\n\t\t\tvar _element = document.getElementById('refreshContainer'),\r\n\t\t\t\t_refreshText = $('#refreshText'),\r\n\t\t\t\tm_StartPositionY = 0,\r\n\t\t\t\tm_StartPositionX = 0,\r\n\t\t\t\t_transitionWidth = 0,\r\n\t\t\t\t_transitionHeight = 0;\r\n\r\n\t\t\t_element.addEventListener('touchstart', function (e) {\r\n\t\t\t\tm_StartPositionY = e.touches[0].pageY;\r\n\t\t\t\tm_StartPositionX = e.touches[0].pageX;\r\n\t\t\t}, false);\r\n\r\n\t\t\t_element.addEventListener('touchmove', function (e) {\r\n\t\t\t\t_transitionHeight = e.touches[0].pageY - m_StartPositionY;\r\n\t\t\t\t_transitionWidth = e.touches[0].pageX - m_StartPositionX;\r\n\r\n\t\t\t\t\tif ((_transitionHeight > 100) && (_transitionHeight > _transitionWidth)) {\r\n\t\t\t\t\t\t_refreshText.css(\"display\", \"block\");\r\n\t\t\t\t\t}\r\n\t\t\t}, false);\r\n\r\n\t\t\t_element.addEventListener('touchend', function (e) {\r\n\r\n\t\t\t\t_refreshText.css(\"display\", \"none\");\r\n\r\n\t\t\t\tif ((_transitionHeight > 200) && (_transitionHeight > _transitionWidth)) {\r\n\t\t\t\t\tCSharpObjectBridge.DidReload();\r\n\t\t\t\t}\r\n\r\n\t\t\t\tm_StartPositionY = 0;\r\n\t\t\t\tm_StartPositionX = 0;\r\n\t\t\t\t_transitionWidth = 0;\r\n\t\t\t\t_transitionHeight = 0;\r\n\t\t\t\t// todo...\r\n\t\t\t}, false);\r\n\t\t})(window);\r\n\r\n\t\tvar scrollAction = {\r\n\t\t\tx: 0,\r\n\t\t\ty: 0\r\n\t\t},\r\n\t\tscrollDirection;\r\n\r\n\t\t$.fn.scrollEnd = function (callback, timeout) {\r\n\t\t\t$(this).scroll(function () {\r\n\t\t\t\tif (typeof scrollAction.x == 'undefined') {\r\n\t\t\t\t\tscrollAction.x = window.pageXOffset;\r\n\t\t\t\t\tscrollAction.y = window.pageYOffset;\r\n\t\t\t\t}\r\n\t\t\t\tvar diffX = scrollAction.x - window.pageXOffset;\r\n\t\t\t\tvar diffY = scrollAction.y - window.pageYOffset;\r\n\t\t\t\tif (diffX < 0) {\r\n\t\t\t\t\t// Scroll right\r\n\t\t\t\t\tscrollDirection = 'right';\r\n\t\t\t\t} else if (diffX > 0) {\r\n\t\t\t\t\t// Scroll left\r\n\t\t\t\t\tscrollDirection = 'left';\r\n\t\t\t\t} else if (diffY < 0) {\r\n\t\t\t\t\t// Scroll down\r\n\t\t\t\t\tscrollDirection = 'down';\r\n\t\t\t\t} else if (diffY > 0) {\r\n\t\t\t\t\t// Scroll up\r\n\t\t\t\t\tscrollDirection = 'up';\r\n\t\t\t\t} else {\r\n\t\t\t\t\t// First scroll event\r\n\t\t\t\t}\r\n\r\n\t\t\t\tscrollAction.x = window.pageXOffset;\r\n\t\t\t\tscrollAction.y = window.pageYOffset;\r\n\r\n\t\t\t\tvar $this = $(this);\r\n\t\t\t\tif ($this.data('scrollTimeout')) {\r\n\t\t\t\t\tclearTimeout($this.data('scrollTimeout'));\r\n\t\t\t\t}\r\n\t\t\t\t$this.data('scrollTimeout', setTimeout(callback, timeout));\r\n\t\t\t});\r\n\t\t};\r\n\t\t//with a 1000ms timeout\r\n\t\t$(window).scrollEnd(function () {\r\n\r\n\t\t\tvar FScreenHeight = screen.height;\r\n\t\t\tif (scrollAction.y > FScreenHeight) {\r\n\t\t\t\t$(\"#__navigation_top\").css(\"display\", \"block\");\r\n\t\t\t} else {\r\n\t\t\t\t$(\"#__navigation_top\").css(\"display\", \"none\");\r\n\t\t\t}\r\n\r\n\t\t\tif (scrollDirection == 'down') {\r\n\t\t\t\tloadTN('");
			Write(this.Model.GarriLioLanguageCode);
			WriteLiteral("', '");
			Write(this.Model.GarriLioMenuCode);
			WriteLiteral("', '");
			Write(this.Model.My.AccountName);
			WriteLiteral("');\r\n\t\t\t}\r\n\t\t}, 500);\r\n\r\n\t\t//获取轮播控件的宽高以及相对于原点的位置\r\n\t\tfunction GetSliderBound() {\r\n\t\t\tvar img = document.getElementById(\"slider\");\r\n\t\t\tif (img !== null) {\r\n\t\t\t\tvar FBound = GetElementBound(img);\r\n\r\n\t\t\tconsole.log(JSON.stringify(FBound));\r\n\t\t\t\t//调用android代码\r\n\t\t\t\tCSharpObjectBridge.DidUpdateSliderBoundWithYRightBottom(FBound.x, FBound.y, FBound.right, FBound.bottom);\r\n\t\t\t} else {\r\n\t\t\t\tCSharpObjectBridge.DidUpdateSliderBoundWithYRightBottom(0, 0, 0, 0);\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\t//获取元素的坐标\r\n\t\tfunction GetElementBound(e) {\r\n\r\n\t\t\tvar box = e.getBoundingClientRect();\r\n\r\n\t\t\tconsole.log(JSON.stringify(box));\r\n\r\n\t\t\tvar x = box.left;\r\n\t\t\tvar y = box.top;\r\n\t\t\tvar right = box.right;\r\n\t\t\tvar bottom = box.bottom;\r\n\r\n\t\t\treturn { x: x, y: y, right: right, bottom: bottom };\r\n\t\t}\r\n\r\n\t\tmui(document).on(\"tap\", \"#__navigation_top\", function () {\r\n\t\t\t//document.body.scrollTop = document.documentElement.scrollTop = 0;\r\n\t\t\tscrollTo(0, 0);\r\n\t\t});\r\n\r\n\t\tvar m_NewsPageIndex = 0; //第一次进入刷新时索引为0，再次刷新时索引为1，所以直接定义为m_NewsPageIndex=1\r\n\r\n\t\tvar m_AccountName = '");
			Write(this.Model.AccountName);
			WriteLiteral("';\r\n\r\n\t\tfunction EscapeHtml(s) {\r\n\t\t\treturn String(s).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/\"/g, '&quot;').replace(/'/g, '&#39;');\r\n\t\t}\r\n\r\n\t\tmui.init();\r\n\r\n\t\tmui(document).on(\"tap\", \".__did_search\", function () {\r\n\t\t\tCSharpObjectBridge.DidSearch();\r\n\t\t});\r\n\t\t//---\r\n\t\tfunction DidLoadNewsCallback(jsonObj) {\r\n\r\n\t\t\tvar FIdBundle = \"\";\r\n\t\t\t//有推荐位和列表\r\n\t\t\tif ((jsonObj !== null) && (jsonObj.newslist_02 !== null) && (jsonObj.newslist_02.content !== null) && (jsonObj.newslist_02.content.voList !== null)) {\r\n\r\n\t\t\t\tvar FImageHeight;\r\n\r\n\t\t\t\tfor (var FVoListIndex = 0; FVoListIndex < jsonObj.newslist_02.content.voList.length; FVoListIndex++) {\r\n\t\t\t\t\tvar FVoListItem = jsonObj.newslist_02.content.voList[FVoListIndex];\r\n\r\n\t\t\t\t\tvar FIndex = 0;\r\n\t\t\t\t\tvar FReturnEntrieItem;\r\n\t\t\t\t\tvar FImageUrl;\r\n\t\t\t\t\tvar FId;\r\n\t\t\t\t\tvar FContentUrl;\r\n\t\t\t\t\tvar FTitle;\r\n\t\t\t\t\tvar FSize;\r\n\t\t\t\t\tvar FWidthPercent;\r\n\t\t\t\t\tvar FHeightPercent;\r\n\r\n\t\t\t\t\tif (FVoListItem.type === \"2\") {\r\n\t\t\t\t\t\t//---新闻头图\r\n\t\t\t\t\t\tFSize = FVoListItem.scale.split(\":\");\r\n\t\t\t\t\t\tFWidthPercent = 16;\r\n\t\t\t\t\t\tFHeightPercent = 9;\r\n\t\t\t\t\t\tif (FSize.length >= 2) {\r\n\t\t\t\t\t\t\tFWidthPercent = parseInt(FSize[0]);\r\n\t\t\t\t\t\t\tFHeightPercent = parseInt(FSize[1]);\r\n\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\tFImageHeight = (screen.width * FHeightPercent / FWidthPercent) + \"px\";\r\n\r\n\t\t\t\t\t\t//---新闻头图\r\n\t\t\t\t\t\tif ( FVoListItem.returnEntrie.length>0) {\r\n\r\n\t\t\t\t\t\t\tFReturnEntrieItem = FVoListItem.returnEntrie[FVoListItem.returnEntrie.length - 1];\r\n\r\n\t\t\t\t\t\t\tFImageUrl = \"images/placeholder16x9.png\";\r\n\t\t\t\t\t\t\tif ((FReturnEntrieItem.picNum !== \"0\") && (\"");
			Write(this.Model.IsDisableShowImage.ToString());
			WriteLiteral("\" !== \"True\")) {\r\n\t\t\t\t\t\t\t\tFImageUrl = FReturnEntrieItem.picUrlList[0];\r\n\t\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\t\tFId = FReturnEntrieItem.newsId;\r\n\t\t\t\t\t\t\tFContentUrl = FReturnEntrieItem.newsHttp;\r\n\t\t\t\t\t\t\tFTitle = FReturnEntrieItem.newsTitle;\r\n\r\n\t\t\t\t\t\t\t$(\".first_news_slider\").attr(\"id\", FId);\r\n\t\t\t\t\t\t\t$(\".first_news_slider img\").attr(\"src\", FImageUrl);\r\n\t\t\t\t\t\t\t$(\".first_news_slider div img\").css(\"height\", FImageHeight);\r\n\t\t\t\t\t\t\t$(\".first_news_slider .slider_title\").text(FTitle);\r\n\r\n\t\t\t\t\t\t\t$(\".first_news_slider .data_menu_code\").val(\"");
			Write(this.Model.GarriLioMenuCode);
			WriteLiteral("\");\r\n\t\t\t\t\t\t\t$(\".first_news_slider .data_content_section\").val(\"");
			Write(this.Model.ContentSection);
			WriteLiteral("\");\r\n\t\t\t\t\t\t\t$(\".first_news_slider .data_language_code\").val(\"");
			Write(this.Model.GarriLioLanguageCode);
			WriteLiteral("\");\r\n\t\t\t\t\t\t\t$(\".first_news_slider .data_id\").val(FId);\r\n\t\t\t\t\t\t\t$(\".first_news_slider .data_title\").val(FTitle);\r\n\t\t\t\t\t\t\t$(\".first_news_slider .data_content_url\").val(FContentUrl);\r\n\t\t\t\t\t\t\t$(\".first_news_slider .data_like\").val(FReturnEntrieItem.isPraise);\r\n\t\t\t\t\t\t\t$(\".first_news_slider .data_image_url\").val(FImageUrl);\r\n\t\t\t\t\t\t\t$(\".first_news_slider .data_from\").val(FReturnEntrieItem.newsFrom);\r\n\t\t\t\t\t\t\t$(\".first_news_slider .data_time\").val(FReturnEntrieItem.newsTime);\r\n\r\n\t\t\t\t\t\t\t$(\".page1-lunbo\").css(\"display\", \"block\");\r\n\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\tFIndex=0;\r\n\t\t\t\t\t\tfor (; FIndex < FVoListItem.returnEntrie.length; FIndex++) {\r\n\r\n\t\t\t\t\t\t\tFReturnEntrieItem = FVoListItem.returnEntrie[FIndex];\r\n\r\n\t\t\t\t\t\t\tFImageUrl = \"images/placeholder16x9.png\";\r\n\t\t\t\t\t\t\tif ((FReturnEntrieItem.picNum != \"0\") && (\"");
			Write(this.Model.IsDisableShowImage.ToString());
			WriteLiteral("\" != \"True\")) {\r\n\t\t\t\t\t\t\t\tFImageUrl = FReturnEntrieItem.picUrlList[0];\r\n\t\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\t\tFId = FReturnEntrieItem.newsId;\r\n\t\t\t\t\t\t\tFContentUrl = FReturnEntrieItem.newsHttp;\r\n\t\t\t\t\t\t\tFTitle = FReturnEntrieItem.newsTitle;\r\n\r\n\t\t\t\t\t\t\tvar FData = '<div class=\"mui-slider-item __news_silder\" id=\"' + EscapeHtml(FId) + '\">'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_menu_code\" value=\"");
			Write(this.Model.GarriLioMenuCode);
			WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_content_section\" value=\"");
			Write(this.Model.ContentSection);
			WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_language_code\" value=\"");
			Write(this.Model.GarriLioLanguageCode);
			WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_id\" value=\"' + EscapeHtml(FId) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_title\" value=\"' + EscapeHtml(FTitle) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_content_url\" value=\"' + EscapeHtml(FContentUrl) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_like\" value=\"' + EscapeHtml(FReturnEntrieItem.isPraise) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_image_url\" value=\"' + EscapeHtml(FImageUrl) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_time\" value=\"' + EscapeHtml(FReturnEntrieItem.newsTime) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_from\" value=\"' + EscapeHtml(FReturnEntrieItem.newsFrom) + '\" />'\r\n\t\t\t\t\t\t\t\t+'<div>'\r\n\t\t\t\t\t\t\t\t+ '<img class=\"silder_img\" style=\"height:' + FImageHeight + '\" src=\"' + EscapeHtml(FImageUrl) + '\" alt=\"' + EscapeHtml(FTitle) + '\">'\r\n\t\t\t\t\t\t\t\t+'</div>'\r\n\t\t\t\t\t\t\t\t+ '<p class=\"mui-slider-title slider_title imgBox\" style=\"text-indent: 0px!important;padding-left:20px!important;padding-right:20px!important;word-break:break-all;text-justify:distribute;text-align:justify;\">' + EscapeHtml(FTitle) + '</p>'\r\n\t\t\t\t\t\t\t\t+ '</div>';\r\n\r\n\t\t\t\t\t\t\t$(\"#__news_silder_group\").append(FData);\r\n\r\n\t\t\t\t\t\t\tvar FIndicator = '<div class=\"mui-indicator\"></div>';\r\n\t\t\t\t\t\t\tif (FIndex === 0) {\r\n\t\t\t\t\t\t\t\tvar FIndicator = '<div class=\"mui-indicator mui-active\"></div>';\r\n\t\t\t\t\t\t\t}\r\n\t\t\t\t\t\t\t$(\"#__news_indicator\").append(FIndicator);\r\n\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\tif (FVoListItem.returnEntrie.length > 0) {\r\n\r\n\t\t\t\t\t\t\tFReturnEntrieItem = FVoListItem.returnEntrie[0];\r\n\r\n\t\t\t\t\t\t\tFImageUrl = \"images/placeholder16x9.png\";\r\n\t\t\t\t\t\t\tif ((FReturnEntrieItem.picNum != \"0\") && (\"");
			Write(this.Model.IsDisableShowImage.ToString());
			WriteLiteral("\" != \"True\")) {\r\n\t\t\t\t\t\t\t\tFImageUrl = FReturnEntrieItem.picUrlList[0];\r\n\t\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\t\tFId = FReturnEntrieItem.newsId;\r\n\t\t\t\t\t\t\tFContentUrl = FReturnEntrieItem.newsHttp;\r\n\t\t\t\t\t\t\tFTitle = FReturnEntrieItem.newsTitle;\r\n\r\n\t\t\t\t\t\t\tvar FData = '<div class=\"mui-slider-item mui-slider-item-duplicate __news_silder\" id=\"' + EscapeHtml(FId) + '\">'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_menu_code\" value=\"");
			Write(this.Model.GarriLioMenuCode);
			WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_content_section\" value=\"");
			Write(this.Model.ContentSection);
			WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_language_code\" value=\"");
			Write(this.Model.GarriLioLanguageCode);
			WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_id\" value=\"' + EscapeHtml(FId) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_title\" value=\"' + EscapeHtml(FTitle) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_content_url\" value=\"' + EscapeHtml(FContentUrl) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_like\" value=\"' + EscapeHtml(FReturnEntrieItem.isPraise) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_image_url\" value=\"' + EscapeHtml(FImageUrl) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_time\" value=\"' + EscapeHtml(FReturnEntrieItem.newsTime) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_from\" value=\"' + EscapeHtml(FReturnEntrieItem.newsFrom) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<div>'\r\n\t\t\t\t\t\t\t\t+ '<img class=\"silder_img\" style=\"height:' + FImageHeight + '\" src=\"' + EscapeHtml(FImageUrl) + '\" alt=\"' + EscapeHtml(FTitle) + '\">'\r\n\t\t\t\t\t\t\t\t+ '</div>'\r\n\t\t\t\t\t\t\t\t+ '<p class=\"mui-slider-title slider_title imgBox\" style=\"text-indent: 0px!important;padding-left:20px!important;padding-right:20px!important;word-break:break-all;text-justify:distribute;text-align:justify;\">' + EscapeHtml(FTitle) + '</p>'\r\n\t\t\t\t\t\t\t\t+ '</div>';\r\n\r\n\t\t\t\t\t\t\t$(\"#__news_silder_group\").append(FData);\r\n\t\t\t\t\t\t\t//var FIndicator = '<div class=\"mui-indicator\">' + FIndex + '</div>'\r\n\t\t\t\t\t\t\t//$(\"#__news_indicator\").append(FIndicator);\r\n\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\tvar slider = mui(\"#slider\");\r\n\t\t\t\t\t\tslider.slider({\r\n\t\t\t\t\t\t\tinterval: 1\r\n\t\t\t\t\t\t}).gotoItem(0, 1);\r\n\r\n\t\t\t\t\t\tLunbod();\r\n\r\n\t\t\t\t\t} else if (FVoListItem.type === \"1\") {\r\n\r\n\t\t\t\t\t\tFSize = FVoListItem.scale.split(\":\");\r\n\t\t\t\t\t\tFWidthPercent = 16;\r\n\t\t\t\t\t\tFHeightPercent = 9;\r\n\t\t\t\t\t\tif (FSize.length >= 2) {\r\n\t\t\t\t\t\t\tFWidthPercent = parseInt(FSize[0]);\r\n\t\t\t\t\t\t\tFHeightPercent = parseInt(FSize[1]);\r\n\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\tFImageHeight = (4 * FHeightPercent / FWidthPercent) + \"rem\";\r\n\r\n\t\t\t\t\t\tfor (FIndex = 0; FIndex < FVoListItem.returnEntrie.length; FIndex++) {\r\n\r\n\t\t\t\t\t\t\tFReturnEntrieItem = FVoListItem.returnEntrie[FIndex];\r\n\r\n\t\t\t\t\t\t\tFId = FReturnEntrieItem.newsId;\r\n\t\t\t\t\t\t\tFContentUrl = FReturnEntrieItem.newsHttp;\r\n\t\t\t\t\t\t\tFTitle = FReturnEntrieItem.newsTitle;\r\n\t\t\t\t\t\t\tFImageUrl = \"\";\r\n\t\t\t\t\t\t\tif ((FReturnEntrieItem.picNum !== \"0\") && (\"");
			Write(this.Model.IsDisableShowImage.ToString());
			WriteLiteral("\" !== \"True\")) {\r\n\t\t\t\t\t\t\t\tFImageUrl = FReturnEntrieItem.picUrlList[0];\r\n\t\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\t\t//判断是否有图，没有就只显示文字\r\n\t\t\t\t\t\t\tFData = '<li class=\"kongxi\"></li><li class=\"mui-table-view-cell mui-media news\" style=\"margin-bottom:7px;\">'\r\n\t\t\t\t\t\t\t\t+ '<a id=\"' + EscapeHtml(FId) + '\">'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_menu_code\" value=\"");
			Write(this.Model.GarriLioMenuCode);
			WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_content_section\" value=\"");
			Write(this.Model.ContentSection);
			WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_language_code\" value=\"");
			Write(this.Model.GarriLioLanguageCode);
			WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_id\" value=\"' + EscapeHtml(FId) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_title\" value=\"' + EscapeHtml(FTitle) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_content_url\" value=\"' + EscapeHtml(FContentUrl) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_like\" value=\"' + EscapeHtml(FReturnEntrieItem.isPraise) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_image_url\" value=\"' + EscapeHtml(FImageUrl) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_time\" value=\"' + EscapeHtml(FReturnEntrieItem.newsTime) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_from\" value=\"' + EscapeHtml(FReturnEntrieItem.newsFrom) + '\" />';\r\n\r\n\t\t\t\t\t\t\tif ((FReturnEntrieItem.picNum != \"0\") && (\"");
			Write(this.Model.IsDisableShowImage.ToString());
			WriteLiteral("\" != \"True\")) {\r\n\t\t\t\t\t\t\t\tFData = FData + '<div class=\"mui-media-object mui-pull-left\" style=\"outline-style:solid;outline-width:1px;outline-color:#DDDDDD!important;height:' + FImageHeight + ';width:4rem;background-image:url(' + EscapeHtml(FImageUrl) + ');background-size:100% 100%;background-repeat:no-repeat;\"></div>';\r\n\t\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\t\t//var FBrowseStatus = CSharpObjectBridge.GetBrowseStatusWith(FId);\r\n\t\t\t\t\t\t\t//console.log(\"BROWSE STATUS: \" + FBrowseStatus);\r\n\t\t\t\t\t\t\t//if (FBrowseStatus == \"1\") {\r\n\t\t\t\t\t\t\t//\tFData = FData + '<div class=\"mui-media-body \">'\r\n\t\t\t\t\t\t\t//\t\t+ '<span class=\"mui-ellipsis-3\" style=\"color:#D8D8D8;\"> ' + FTitle + '</span > '\r\n\t\t\t\t\t\t\t//\t\t+ '<p class=\"mui-ellipsis \" style=\"color:#D8D8D8;\">' + FReturnEntrieItem.newsFrom + '</p>'\r\n\t\t\t\t\t\t\t//\t\t+ '</div>'\r\n\t\t\t\t\t\t\t//\t\t+ '</a>'\r\n\t\t\t\t\t\t\t//\t\t+ '</li>';\r\n\t\t\t\t\t\t\t//} else {\r\n\t\t\t\t\t\t\t//\tFData = FData + '<div class=\"mui-media-body \">'\r\n\t\t\t\t\t\t\t//\t\t+ '<span class=\"mui-ellipsis-3\">' + FTitle + '</span>'\r\n\t\t\t\t\t\t\t//\t\t+ '<p class=\"mui-ellipsis \">' + FReturnEntrieItem.newsFrom + '</p>'\r\n\t\t\t\t\t\t\t//\t\t+ '</div>'\r\n\t\t\t\t\t\t\t//\t\t+ '</a>'\r\n\t\t\t\t\t\t\t//\t\t+ '</li>';\r\n\t\t\t\t\t\t\t//}\r\n\t\t\t\t\t\t\tFIdBundle = FIdBundle + FId + ';';\r\n\t\t\t\t\t\t\tFData = FData + '<div class=\"mui-media-body \" style=\"height:' + FImageHeight + '\">'\r\n\t\t\t\t\t\t\t\t+ '<span class=\"mui-ellipsis-3\" style=\"height:1.5rem\">' + EscapeHtml(FTitle) + '</span>'\r\n\t\t\t\t\t\t\t\t+ '<p style=\"line-height:0.65rem;margin-top:0px;\" class=\"mui-ellipsis \" > ' + EscapeHtml(FReturnEntrieItem.newsFrom) + '</p > '\r\n\t\t\t\t\t\t\t\t+ '</div>'\r\n\t\t\t\t\t\t\t\t+ '</a>'\r\n\t\t\t\t\t\t\t\t+ '</li>';\r\n\r\n\t\t\t\t\t\t\t$(\".mylist\").append(FData);\r\n\t\t\t\t\t\t}\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\r\n\t\t\t\tm_NewsPageIndex++;\r\n\r\n\t\t\t\tif (!m_IsRefreshNewsOnly) {\r\n\t\t\t\t\tm_IsRefreshNewsOnly = true;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\r\n\t\t\tCSharpObjectBridge.GetBrowseStatusWith(FIdBundle);\r\n\t\t}\r\n\r\n\t\tfunction OnRender(bundle) {\r\n\t\t\tvar FIdList = bundle.split(\";\");\r\n\t\t\tfor (var dwI = 0; dwI < FIdList.length; dwI++) {\r\n\t\t\t\tvar FId = \"#\" + FIdList[dwI];\r\n\t\t\t\tvar FElement = $(\".mylist li\").find(FId).find(\".mui-ellipsis-3\");\r\n\t\t\t\tconsole.log(FElement);\r\n\t\t\t\tFElement.css(\"color\", \"#D8D8D8\");\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\tvar m_IsRefreshNewsOnly = false;\r\n\t\t//---\r\n\t\tfunction loadTN(language, menuid, userid) {\r\n\r\n\t\t\t//a page still loading asks for this index already\r\n\t\t\tif ($(\"#__loading_panel\").css(\"display\") === \"block\") {\r\n\t\t\t\treturn;\r\n\t\t\t}\r\n\r\n\t\t\t$(\"#__loading_panel\").css(\"display\", \"block\");\r\n\r\n\t\t\tvar FData = {\r\n\t\t\t\t\"c_inst_code\": \"YOUR_INST_CODE\",\r\n\t\t\t\t\"c_language_id\": language,\r\n\t\t\t\t\"clientType\": \"2\",\r\n\t\t\t\t\"index\": m_NewsPageIndex,\r\n\t\t\t\t\"system_language_id\": language,\r\n\t\t\t\t\"version\": \"3.3.4\",\r\n\t\t\t\t\"c_menu_id\": menuid,\r\n\t\t\t\t\"session\": \"\",\r\n\t\t\t\t\"c_user_id\": userid,\r\n\t\t\t\t\"isCache\": \"1\",\r\n\t\t\t\t\"limit\": 100,\r\n\t\t\t\t\"c_channel\": \"app_mo\",\r\n\t\t\t\t\"interfaceId\": \"newslist_02\"\r\n\t\t\t};\r\n\r\n\t\t\tmui.ajax('");
			Write("http://api.example:8080/portal/dubboaction.act");
			WriteLiteral("', {\r\n\t\t\t\tdata: FData,\r\n\t\t\t\tdataType: 'json', //服务器返回json格式数据\r\n\t\t\t\ttype: 'post', //HTTP请求类型\r\n\t\t\t\ttimeout: 20000, //超时时间设置为10秒；\r\n\t\t\t\theaders: {\r\n\t\t\t\t\t'Content-Type': 'application/json',\r\n\t\t\t\t\t'Access-Control-Allow-Origin': '*',\r\n\t\t\t\t\t'Access-Control-Allow-Methods': 'POST',\r\n\t\t\t\t\t'Access-Control-Allow-Headers': 'X-Requested-With'\r\n\t\t\t\t},\r\n\t\t\t\tsuccess: function (data) {\r\n\t\t\t\t\t//服务器返回响应，根据响应结果，分析是否登录成功；\r\n\t\t\t\t\tvar jsonObj = eval(data);\r\n\t\t\t\t\tDidLoadNewsCallback(jsonObj);\r\n\t\t\t\t\t$(\"#__loading_panel\").css(\"display\", \"none\");\r\n\t\t\t\t},\r\n\t\t\t\terror: function (xhr, type, errorThrown) {\r\n\t\t\t\t\t$(\"#__loading_panel\").css(\"display\", \"none\");\r\n\t\t\t\t\t//异常处理；\r\n\t\t\t\t\tmui.toast('No more', {\r\n\t\t\t\t\t\tduration: 'short',\r\n\t\t\t\t\t\ttype: 'div'\r\n\t\t\t\t\t});\r\n\t\t\t\t}\r\n\t\t\t});\r\n\t\t}\r\n\r\n\t\t//***************************************打开新闻列表详情页**************************************\r\n\t\tmui( document ).on( \"tap\", \".news a\", function () {\r\n\r\n\t\t\tvar FMenuCode = $(this).find(\".data_menu_code\").val();\r\n\t\t\tvar FContentSection = $(this).find(\".data_content_section\").val();\r\n\t\t\tvar FLanguageCode = $(this).find(\".data_language_code\").val();\r\n\t\t\tvar FId = $(this).find(\".data_id\").val();\r\n\t\t\tvar FTitle = $(this).find(\".data_title\").val();\r\n\t\t\tvar FContentUrl = $(this).find(\".data_content_url\").val();\r\n\t\t\tvar FIsLike = $(this).find(\".data_like\").val();\r\n\t\t\tvar FImageUrl = $(this).find(\".data_image_url\").val();\r\n\t\t\tvar FTime = $(this).find(\".data_time\").val();\r\n\t\t\tvar FFrom = $(this).find(\".data_from\").val();\r\n\r\n\t\t\tCSharpObjectBridge.DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime(FMenuCode, FContentSection, FLanguageCode, FId, FTitle, FContentUrl, FIsLike, FImageUrl, FFrom, FTime);\r\n\t\t} );\r\n\t\t//**************************************打开上方推荐位新闻列表详情页**********************************\r\n\t\tmui( document ).on( \"tap\", \".__news_silder\", function () {\r\n\r\n\t\t\tvar FMenuCode = $(this).find(\".data_menu_code\").val();\r\n\t\t\tvar FContentSection = $(this).find(\".data_content_section\").val();\r\n\t\t\tvar FLanguageCode = $(this).find(\".data_language_code\").val();\r\n\t\t\tvar FId = $(this).find(\".data_id\").attr(\"value\");\r\n\t\t\tvar FTitle = $(this).find(\".data_title\").val();\r\n\t\t\tvar FContentUrl = $(this).find(\".data_content_url\").val();\r\n\t\t\tvar FIsLike = $(this).find(\".data_like\").val();\r\n\t\t\tvar FImageUrl = $(this).find(\".data_image_url\").val();\r\n\t\t\tvar FTime = $(this).find(\".data_time\").val();\r\n\t\t\tvar FFrom = $(this).find(\".data_from\").val();\r\n\r\n\t\t\tCSharpObjectBridge.DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime(FMenuCode, FContentSection, FLanguageCode, FId, FTitle, FContentUrl, FIsLike, FImageUrl, FFrom, FTime);\r\n\t\t} );\r\n\t\t//---\r\n\t\tfunction DidStopMediaCallback() {\r\n\t\t}\r\n\r\n\t\tloadTN('");
			Write(this.Model.GarriLioLanguageCode);
			WriteLiteral("', '");
			Write(this.Model.GarriLioMenuCode);
			WriteLiteral("', '");
			Write(this.Model.My.AccountName);
			WriteLiteral("');\r\n\t</script>\r\n</body>\r\n\r\n</html>");
		}
		#pragma warning restore 1998
	}
}
