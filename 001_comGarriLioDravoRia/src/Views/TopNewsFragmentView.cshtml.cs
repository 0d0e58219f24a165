using System;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo;

namespace com.GarriLio.DravoRia.Views
{
	using System.IO;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.4.0.305")]
	public class TopNewsFragmentView : TopNewsFragmentViewBase
	{
		public IndexViewModel Model { get; set; }

		public override void Execute()
		{
WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n\r\n<head>\r\n\t<meta");

WriteLiteral(" charset=\"utf-8\"");

WriteLiteral(">\r\n\t<meta");

WriteLiteral(" name=\"viewport\"");

WriteLiteral(" content=\"width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scal" +
"able=no\"");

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

WriteLiteral(">\r\n\r\n\t\t.mui-slider-indicator {\r\n\t\t\tbottom: 2px;\r\n\t\t}\r\n\r\n" +
"\t\t.mui-slider-title {\r\n\t\t\tline-height: 20px;\r\n\t\t\theight: auto;\r\n\t\t\tpadding: 8px 0 12px;\r\n\t\t\tfont-size: 13px;\r\n\t\t\tcolor: white;\r\n\t\t}\r\n\r\n" +
"\t\t.mui-table-view-cell {\r\n\t\t\tpadding: 10px 15px 7px;\r\n\t\t}\r\n\r\n" +
"\t\t\t.mui-table-view-cell:after {\r\n\t\t\t\theight: 0;\r\n\t\t\t}\r\n\r\n" +
"\t\t\t.mui-table-view-cell:before {\r\n\t\t\t\theight: 0;\r\n\t\t\t}\r\n\r\n" +
"\t\t.mui-table-view:before {\r\n\t\t\theight: 0;\r\n\t\t}\r\n\r\n" +
"\t\t.mui-table-view:after {\r\n\t\t\theight: 0;\r\n\t\t}\r\n\r\n" +
"\t\t.kongxi {\r\n\t\t\theight: 0.13rem;\r\n\t\t\tbackground: #f0f3f5;\r\n\t\t}\r\n\r\n" +
"\t\t.ul_shipin li {\r\n\t\t\tpadding: 0;\r\n\t\t}\r\n\r\n" +
"\t\t.ul_tupian li {\r\n\t\t\tpadding: 0;\r\n\t\t}\r\n\r\n" +
"\t\t.mui-table-view .mui-media-object.mui-pull-left {\r\n\t\t\tmargin-right: 0;\r\n\t\t}\r\n\r\n" +
"\t\t.mui-table-view-cell {\r\n\t\t\tpadding: 10px 12px 5px;\r\n\t\t}\r\n\r\n" +
"\t\t\t.mui-table-view-cell:after {\r\n\t\t\t\theight: 0;\r\n\t\t\t}\r\n\r\n" +
"\t\t\t.mui-table-view-cell:before {\r\n\t\t\t\theight: 0;\r\n\t\t\t}\r\n\r\n" +
"\t\t.mui-table-view:before {\r\n\t\t\theight: 0;\r\n\t\t}\r\n\r\n" +
"\t\t.mui-table-view:after {\r\n\t\t\theight: 0;\r\n\t\t}\r\n\r\n" +
"\t\t.kongxi {\r\n\t\t\theight: 0.13rem;\r\n\t\t\tbackground: #f0f3f5;\r\n\t\t}\r\n\r\n" +
"\t\t.ul_shipin li {\r\n\t\t\tpadding: 0;\r\n\t\t}\r\n\r\n" +
"\t\t.ul_tupian li {\r\n\t\t\tpadding: 0;\r\n\t\t}\r\n\r\n" +
"\t\t.mui-table-view .mui-media-object.mui-pull-left {\r\n\t\t\tmargin-right: 0;\r\n\t\t}\r\n\r\n" +
"\t\t.mui-table-view-cell {\r\n\t\t\tpadding: 10px 12px 5px;\r\n\t\t}\r\n\r\n" +
"\t\t.video_source, .pic_source {\r\n\t\t\tfont-size: 0.45rem;\r\n\t\t\tcolor: #333;\r\n\t\t}\r\n\r\n" +
"\t\t.imgBox {\r\n\t\t\tbackground-image: linear-gradient(rgba(17, 17, 17, 0.016), rgba(17, 17, 17, 0.8));\r\n\t\t}\r\n\r\n" +
"\t\t\t.imgBox img {\r\n\t\t\t\tmix-blend-mode: multiply;\r\n\t\t\t}\r\n" +
"\t</style>\r\n</head>\r\n<body>\r\n\t<div");

WriteLiteral(" class=\"mui-content mui-scroll-wrapper\"");

WriteLiteral(">\r\n\t\t<div");

WriteLiteral(" style=\"width:100%;\"");

WriteLiteral(" class=\"mui-fullscreen\"");

WriteLiteral(">\r\n\t\t\t<div");

WriteLiteral(" class=\"mui-scroll-wrapper\"");

WriteLiteral(" id=\"refreshContainer\"");

WriteLiteral(">\r\n\t\t\t\t<div");

WriteLiteral(" class=\"mui-scroll tui_img_news \"");

WriteLiteral(">\r\n\t\t\t\t\t<div");

WriteLiteral(" class=\"page1-lunbo\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n\t\t\t\t\t\t<div");

WriteLiteral(" id=\"slider \"");

WriteLiteral(" class=\"mui-slider \"");

WriteLiteral(">\r\n\t\t\t\t\t\t\t<div");

WriteLiteral(" class=\"mui-slider-group tuijian_img \"");

WriteLiteral(" id=\"__news_silder_group\"");

WriteLiteral(">\r\n\t\t\t\t\t\t\t\t<!-- 第一张 -->\r\n\t\t\t\t\t\t\t\t<div");

WriteLiteral(" class=\"mui-slider-item first_news_slider __news_silder\"");

WriteLiteral(">\r\n\t\t\t\t\t\t\t\t\t<a");

WriteLiteral(" href=\"# \"");

WriteLiteral(">\r\n\t\t\t\t\t\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_menu_code\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)Model.GarriLioMenuCode, false)});

WriteLiteral(" />\r\n\t\t\t\t\t\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_content_section\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)Model.ContentSection, false)});

WriteLiteral(" />\r\n\t\t\t\t\t\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_language_code\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[]{System.Tuple.Create<string, object, bool>("", (object)Model.GarriLioLanguageCode, false)});

WriteLiteral(" />\r\n\t\t\t\t\t\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_id\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />\r\n\t\t\t\t\t\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_title\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />\r\n\t\t\t\t\t\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_content_url\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />\r\n\t\t\t\t\t\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_like\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />\r\n\t\t\t\t\t\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_image_url\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />\r\n\t\t\t\t\t\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_from\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />\r\n\t\t\t\t\t\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"data_time\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />\r\n\r\n\t\t\t\t\t\t\t\t\t\t<div");

WriteLiteral(" class=\"imgBox\"");

WriteLiteral(">\r\n\t\t\t\t\t\t\t\t\t\t\t<img");

WriteLiteral(" class=\"silder_img\"");

WriteLiteral(" src=\"images/img.jpg\"");

WriteLiteral(" alt=\"\"");

WriteLiteral(">\r\n\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t\t<p");

WriteLiteral(" class=\"mui-slider-title slider_title\"");

WriteLiteral("></p>\r\n\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t<div");

WriteLiteral(" class=\"mui-slider-indicator \"");

WriteLiteral(" id=\"__news_indicator\"");

WriteLiteral(">\r\n\t\t\t\t\t\t\t\t<div");

WriteLiteral(" class=\"mui-indicator mui-active \"");

WriteLiteral("></div>\r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t\t<div");

WriteLiteral(" id=\"pullrefresh \"");

WriteLiteral(">\r\n\t\t\t\t\t\t<ul");

WriteLiteral(" class=\"mui-table-view mylist \"");

WriteLiteral("></ul>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n\t<script>\r\n\t\tvar m_AccountName = '");

Write(((BaseUserModel)Model).AccountName);

WriteLiteral("';\r\n\r\n\t\tmui.init({\r\n\t\t\tpullRefresh: {\r\n" +
"\t\t\t\tcontainer: \"#refreshContainer\",//下拉刷新容器标识，querySelector能定位的css选择器均可，比如：id、.class等\r\n" +
"\t\t\t\tup: {\r\n" +
"\t\t\t\t\tstyle: 'circle',//必选，下拉刷新样式，目前支持原生5+ ‘circle’ 样式\r\n" +
"\t\t\t\t\tcolor: '#f0f3f5', //可选，默认“#2BD009” 下拉刷新控件颜色\r\n" +
"\t\t\t\t\theight: '50px',//可选,默认50px.下拉刷新控件的高度,\r\n" +
"\t\t\t\t\trange: '100px', //可选 默认100px,控件可下拉拖拽的范围\r\n" +
"\t\t\t\t\toffset: '0px', //可选 默认0px,下拉刷新控件的起始位置\r\n" +
"\t\t\t\t\tauto: false,//可选,默认false.首次加载自动上拉刷新一次\r\n" +
"\t\t\t\t\tcontentinit: 'Дэлгэрэнгүй үзүүлээрэй',\r\n" +
"\t\t\t\t\tcontentdown: 'Дэлгэрэнгүй үзүүлээрэй',\r\n" +
"\t\t\t\t\tcontentrefresh: 'Ачаалж байна...',\r\n" +
"\t\t\t\t\tcontentnomore: 'Мэдээлэл байхгүй байна',\r\n" +
"\t\t\t\t\tcallback: function () {\r\n" +
"\t\t\t\t\t\t\tvar self = this;\r\n" +
"\t\t\t\t\t\t\tsetTimeout(function () {\r\n" +
"\t\t\t\t\t\t\t\tloadTN('");

Write(Model.GarriLioLanguageCode);

WriteLiteral("', '");

Write(Model.GarriLioMenuCode);

WriteLiteral("', m_AccountName);\r\n" +
"\t\t\t\t\t\t\t\tmui('#refreshContainer').pullRefresh().endPullupToRefresh(false);\r\n" +
"\t\t\t\t\t\t\t}, 1500);\r\n\t\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t});\r\n\r\n" +
"\t\tmui(document).on(\"tap\", \".__did_search\", function () {\r\n" +
"\t\t\tCSharpObjectBridge.DidSearch();\r\n\t\t});\r\n\r\n" +
"\t\tvar m_NewsPageIndex = 0; //第一次进入刷新时索引为0，再次刷新时索引为1，所以直接定义为m_NewsPageIndex=1\r\n\r\n" +
"\t\tfunction htmlEncode(value) {\r\n" +
"\t\t\treturn String(value).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/\"/g, '&quot;').replace(/'/g, '&#39;');\r\n" +
"\t\t}\r\n\r\n" +
"\t\tfunction DidLoadNewsCallback(jsonObj) {\r\n\r\n" +
"\t\t\tvar FJsonData = JSON.stringify(jsonObj);\r\n\r\n" +
"\t\t\t//有推荐位和列表\r\n" +
"\t\t\tif ((jsonObj != null) && (jsonObj.newslist_02 != null) && (jsonObj.newslist_02.content != null) && (jsonObj.newslist_02.content.voList != null)) {\r\n" +
"\t\t\t\tfor (var FVoListIndex = 0; FVoListIndex < jsonObj.newslist_02.content.voList.length; FVoListIndex++) {\r\n" +
"\t\t\t\t\tvar FVoList = jsonObj.newslist_02.content.voList[FVoListIndex];\r\n\r\n" +
"\t\t\t\t\tif (FVoList.type == \"2\") {\r\n" +
"\t\t\t\t\t\t//---新闻头图\r\n" +
"\t\t\t\t\t\tvar FIndex = 0;\r\n" +
"\t\t\t\t\t\tfor (; FIndex < FVoList.returnEntrie.length; FIndex++) {\r\n\r\n" +
"\t\t\t\t\t\t\tvar FReturnEntrie = FVoList.returnEntrie[FIndex];\r\n\r\n" +
"\t\t\t\t\t\t\tvar FImageUrl = \"images/placeholder16x9.png\";\r\n" +
"\t\t\t\t\t\t\tif ((FReturnEntrie.picNum != \"0\") && (\"");

Write(((BaseDisplayModel)Model).IsDisableShowImage.ToString());

WriteLiteral("\" != \"True\")) {\r\n" +
"\t\t\t\t\t\t\t\tFImageUrl = FReturnEntrie.picUrlList[0];\r\n" +
"\t\t\t\t\t\t\t}\r\n\r\n" +
"\t\t\t\t\t\t\tvar FId = FReturnEntrie.newsId;\r\n" +
"\t\t\t\t\t\t\tvar FContentUrl = FReturnEntrie.newsHttp;\r\n" +
"\t\t\t\t\t\t\tvar FTitle = FReturnEntrie.newsTitle;\r\n\r\n" +
"\t\t\t\t\t\t\t$(\".first_news_slider a\").attr(\"id\", FId);\r\n" +
"\t\t\t\t\t\t\t$(\".first_news_slider a img\").attr(\"src\", FImageUrl);\r\n" +
"\t\t\t\t\t\t\t$(\".first_news_slider a .slider_title\").text(FTitle);\r\n\r\n" +
"\t\t\t\t\t\t\t$(\".first_news_slider a .data_menu_code\").val(\"");

Write(Model.GarriLioMenuCode);

WriteLiteral("\");\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_content_section\").val(\"");

Write(Model.ContentSection);

WriteLiteral("\");\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_language_code\").val(\"");

Write(Model.GarriLioLanguageCode);

WriteLiteral("\");\r\n" +
"\t\t\t\t\t\t\t$(\".first_news_slider a .data_id\").val(FId);\r\n" +
"\t\t\t\t\t\t\t$(\".first_news_slider a .data_title\").val(FTitle);\r\n" +
"\t\t\t\t\t\t\t$(\".first_news_slider a .data_content_url\").val(FContentUrl);\r\n" +
"\t\t\t\t\t\t\t$(\".first_news_slider a .data_like\").val(FReturnEntrie.isPraise);\r\n" +
"\t\t\t\t\t\t\t$(\".first_news_slider a .data_image_url\").val(FImageUrl);\r\n" +
"\t\t\t\t\t\t\t$(\".first_news_slider a .data_from\").val(FReturnEntrie.newsFrom);\r\n" +
"\t\t\t\t\t\t\t$(\".first_news_slider a .data_time\").val(FReturnEntrie.newsTime);\r\n\r\n" +
"\t\t\t\t\t\t\t$(\".page1-lunbo\").css(\"display\", \"block\");\r\n\r\n" +
"\t\t\t\t\t\t\tbreak;\r\n" +
"\t\t\t\t\t\t}\r\n\r\n" +
"\t\t\t\t\t\tFIndex++;\r\n" +
"\t\t\t\t\t\tfor (; FIndex < FVoList.returnEntrie.length; FIndex++) {\r\n\r\n" +
"\t\t\t\t\t\t\tvar FReturnEntrie = FVoList.returnEntrie[FIndex];\r\n\r\n" +
"\t\t\t\t\t\t\tvar FImageUrl = \"images/placeholder16x9.png\";\r\n" +
"\t\t\t\t\t\t\tif ((FReturnEntrie.picNum != \"0\") && (\"");

Write(((BaseDisplayModel)Model).IsDisableShowImage.ToString());

WriteLiteral("\" != \"True\")) {\r\n" +
"\t\t\t\t\t\t\t\tFImageUrl = FReturnEntrie.picUrlList[0];\r\n" +
"\t\t\t\t\t\t\t}\r\n\r\n" +
"\t\t\t\t\t\t\tvar FId = FReturnEntrie.newsId;\r\n" +
"\t\t\t\t\t\t\tvar FContentUrl = FReturnEntrie.newsHttp;\r\n" +
"\t\t\t\t\t\t\tvar FTitle = FReturnEntrie.newsTitle;\r\n\r\n" +
"\t\t\t\t\t\t\tvar FData = '<div class=\"mui-slider-item __news_silder\">'\r\n" +
"\t\t\t\t\t\t\t\t+ '<a id=\"' + htmlEncode(FId) + '\">'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_menu_code\" value=\"");

Write(Model.GarriLioMenuCode);

WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_content_section\" value=\"");

Write(Model.ContentSection);

WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_language_code\" value=\"");

Write(Model.GarriLioLanguageCode);

WriteLiteral("\" />'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_id\" value=\"' + htmlEncode(FId) + '\" />'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_title\" value=\"' + htmlEncode(FTitle) + '\" />'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_content_url\" value=\"' + htmlEncode(FContentUrl) + '\" />'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_like\" value=\"' + htmlEncode(FReturnEntrie.isPraise) + '\" />'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_image_url\" value=\"' + htmlEncode(FImageUrl) + '\" />'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_time\" value=\"' + htmlEncode(FReturnEntrie.newsTime) + '\" />'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_from\" value=\"' + htmlEncode(FReturnEntrie.newsFrom) + '\" />'\r\n\r\n" +
"\t\t\t\t\t\t\t\t+ '<img class=\"silder_img\" src=\"' + htmlEncode(FImageUrl) + '\" alt=\"' + htmlEncode(FTitle) + '\">'\r\n" +
"\t\t\t\t\t\t\t\t+ '<p class=\"mui-slider-title slider_title\" >' + htmlEncode(FTitle) + '</p>'\r\n" +
"\t\t\t\t\t\t\t\t+ '</a>'\r\n" +
"\t\t\t\t\t\t\t\t+ '</div>';\r\n\r\n" +
"\t\t\t\t\t\t\t$(\"#__news_silder_group\").append(FData);\r\n\r\n" +
"\t\t\t\t\t\t\tvar FIndicator = '<div class=\"mui-indicator\"></div>'\r\n" +
"\t\t\t\t\t\t\t$(\"#__news_indicator\").append(FIndicator);\r\n" +
"\t\t\t\t\t\t}\r\n" +
"\t\t\t\t\t} else if (FVoList.type === \"1\") {\r\n\r\n" +
"\t\t\t\t\t\tfor (var FIndex = 0; FIndex < FVoList.returnEntrie.length; FIndex++) {\r\n\r\n" +
"\t\t\t\t\t\t\tvar FReturnEntrie = FVoList.returnEntrie[FIndex];\r\n\r\n" +
"\t\t\t\t\t\t\tvar FId = FReturnEntrie.newsId;\r\n" +
"\t\t\t\t\t\t\tvar FContentUrl = FReturnEntrie.newsHttp;\r\n" +
"\t\t\t\t\t\t\tvar FTitle = FReturnEntrie.newsTitle;\r\n" +
"\t\t\t\t\t\t\tvar FImageUrl = \"\";\r\n" +
"\t\t\t\t\t\t\tif ((FReturnEntrie.picNum != \"0\") && (\"");

Write(((BaseDisplayModel)Model).IsDisableShowImage.ToString());

WriteLiteral("\" != \"True\")) {\r\n" +
"\t\t\t\t\t\t\t\tFImageUrl = FReturnEntrie.picUrlList[0];\r\n" +
"\t\t\t\t\t\t\t}\r\n\r\n" +
"\t\t\t\t\t\t\t//判断是否有图，没有就只显示文字\r\n" +
"\t\t\t\t\t\t\tFData = '<li class=\"kongxi\"></li><li class=\"mui-table-view-cell mui-media news\">'\r\n" +
"\t\t\t\t\t\t\t\t+ '<a id=\"' + htmlEncode(FId) + '\">'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_menu_code\" value=\"");

Write(Model.GarriLioMenuCode);

WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_content_section\" value=\"");

Write(Model.ContentSection);

WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_language_code\" value=\"");

Write(Model.GarriLioLanguageCode);

WriteLiteral("\" />'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_id\" value=\"' + htmlEncode(FId) + '\" />'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_title\" value=\"' + htmlEncode(FTitle) + '\" />'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_content_url\" value=\"' + htmlEncode(FContentUrl) + '\" />'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_like\" value=\"' + htmlEncode(FReturnEntrie.isPraise) + '\" />'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_image_url\" value=\"' + htmlEncode(FImageUrl) + '\" />'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_time\" value=\"' + htmlEncode(FReturnEntrie.newsTime) + '\" />'\r\n" +
"\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_from\" value=\"' + htmlEncode(FReturnEntrie.newsFrom) + '\" />';\r\n\r\n" +
"\t\t\t\t\t\t\tif ((FReturnEntrie.picNum != \"0\") && (\"");

Write(((BaseDisplayModel)Model).IsDisableShowImage.ToString());

WriteLiteral("\" != \"True\")) {\r\n" +
"\t\t\t\t\t\t\t\tFData = FData + '<img class=\"mui-media-object mui-pull-left \" width=\"300px\" height=\"150px\" src=\"' + htmlEncode(FImageUrl) + '\" alt=\"' + htmlEncode(FTitle) + '\">';\r\n" +
"\t\t\t\t\t\t\t}\r\n\r\n" +
"\t\t\t\t\t\t\tFData = FData + '<div class=\"mui-media-body \">'\r\n" +
"\t\t\t\t\t\t\t\t+ '<span class=\"mui-ellipsis-3\">' + htmlEncode(FTitle) + '</span>'\r\n" +
"\t\t\t\t\t\t\t\t+ '<p class=\"mui-ellipsis \">' + htmlEncode(FReturnEntrie.newsFrom) + '</p>'\r\n" +
"\t\t\t\t\t\t\t\t+ '</div>'\r\n" +
"\t\t\t\t\t\t\t\t+ '</a>'\r\n" +
"\t\t\t\t\t\t\t\t+ '</li>'\r\n\r\n" +
"\t\t\t\t\t\t\t$(\".mylist\").append(FData);\r\n" +
"\t\t\t\t\t\t}\r\n" +
"\t\t\t\t\t}\r\n" +
"\t\t\t\t}\r\n\r\n" +
"\t\t\t\tm_NewsPageIndex++;\r\n\r\n" +
"\t\t\t\tif (!m_IsRefreshNewsOnly) {\r\n" +
"\t\t\t\t\tm_IsRefreshNewsOnly = true;\r\n" +
"\t\t\t\t}\r\n" +
"\t\t\t}\r\n" +
"\t\t};\r\n\r\n" +
"\t\tvar m_IsRefreshNewsOnly = false;\r\n" +
"\t\t//---\r\n" +
"\t\tfunction loadTN(language, menuid, userid) {\r\n\r\n" +
"\t\t\tmui.toast('Ачаалж байна ...', {\r\n" +
"\t\t\t\tduration: 'short',\r\n" +
"\t\t\t\ttype: 'div'\r\n" +
"\t\t\t});\r\n\r\n" +
"\t\t\tvar FData = {\r\n" +
"\t\t\t\t\"c_inst_code\": \"YOUR_INST_CODE\",\r\n" +
"\t\t\t\t\"c_language_id\": language,\r\n" +
"\t\t\t\t\"clientType\": \"2\",\r\n" +
"\t\t\t\t\"index\": m_NewsPageIndex,\r\n" +
"\t\t\t\t\"system_language_id\": language,\r\n" +
"\t\t\t\t\"version\": \"3.3.4\",\r\n" +
"\t\t\t\t\"c_menu_id\": menuid,\r\n" +
"\t\t\t\t\"session\": \"\",\r\n" +
"\t\t\t\t\"c_user_id\": userid,\r\n" +
"\t\t\t\t\"isCache\": \"1\",\r\n" +
"\t\t\t\t\"limit\": 20,\r\n" +
"\t\t\t\t\"c_channel\": \"app_mo\",\r\n" +
"\t\t\t\t\"interfaceId\": \"newslist_02\"\r\n" +
"\t\t\t};\r\n\r\n" +
"\t\t\tmui.ajax('");

Write("http://news.example:8080/portal/dubboaction.act");

WriteLiteral("', {\r\n" +
"\t\t\t\tdata: FData,\r\n" +
"\t\t\t\tdataType: 'json', //服务器返回json格式数据\r\n" +
"\t\t\t\ttype: 'post', //HTTP请求类型\r\n" +
"\t\t\t\ttimeout: 20000, //超时时间设置为10秒；\r\n" +
"\t\t\t\theaders: {\r\n" +
"\t\t\t\t\t'Content-Type': 'application/json',\r\n" +
"\t\t\t\t\t'Access-Control-Allow-Origin': '*'\r\n" +
"\t\t\t\t},\r\n" +
"\t\t\t\tsuccess: function (data) {\r\n" +
"\t\t\t\t\t//服务器返回响应，根据响应结果，分析是否登录成功；\r\n" +
"\t\t\t\t\tvar jsonObj = eval(data);\r\n" +
"\t\t\t\t\tDidLoadNewsCallback(jsonObj);\r\n" +
"\t\t\t\t},\r\n" +
"\t\t\t\terror: function (xhr, type, errorThrown) {\r\n" +
"\t\t\t\t\t//异常处理；\r\n" +
"\t\t\t\t\tmui.toast('No more', {\r\n" +
"\t\t\t\t\t\tduration: 'short',\r\n" +
"\t\t\t\t\t\ttype: 'div'\r\n" +
"\t\t\t\t\t});\r\n" +
"\t\t\t\t}\r\n" +
"\t\t\t});\r\n" +
"\t\t};\r\n\r\n" +
"\t\t//***************************************打开新闻列表详情页**************************************\r\n" +
"\t\tmui( document ).on( \"tap\", \".news a\", function () {\r\n\r\n" +
"\t\t\tvar FMenuCode = $(this).find(\".data_menu_code\").val();\r\n" +
"\t\t\tvar FContentSection = $(this).find(\".data_content_section\").val();\r\n" +
"\t\t\tvar FLanguageCode = $(this).find(\".data_language_code\").val();\r\n" +
"\t\t\tvar FId = $(this).find(\".data_id\").val();\r\n" +
"\t\t\tvar FTitle = $(this).find(\".data_title\").val();\r\n" +
"\t\t\tvar FContentUrl = $(this).find(\".data_content_url\").val();\r\n" +
"\t\t\tvar FIsLike = $(this).find(\".data_like\").val();\r\n" +
"\t\t\tvar FImageUrl = $(this).find(\".data_image_url\").val();\r\n" +
"\t\t\tvar FTime = $(this).find(\".data_time\").val();\r\n" +
"\t\t\tvar FFrom = $(this).find(\".data_from\").val();\r\n\r\n" +
"\t\t\tCSharpObjectBridge.DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime(FMenuCode, FContentSection, FLanguageCode, FId, FTitle, FContentUrl, FIsLike, FImageUrl, FFrom, FTime);\r\n" +
"\t\t} );\r\n" +
"\t\t//**************************************打开上方推荐位新闻列表详情页**********************************\r\n" +
"\t\tmui( document ).on( \"tap\", \".__news_silder a\", function () {\r\n\r\n" +
"\t\t\tvar FMenuCode = $(this).find(\".data_menu_code\").val();\r\n" +
"\t\t\tvar FContentSection = $(this).find(\".data_content_section\").val();\r\n" +
"\t\t\tvar FLanguageCode = $(this).find(\".data_language_code\").val();\r\n" +
"\t\t\tvar FId = $(this).find(\".data_id\").attr(\"value\");\r\n" +
"\t\t\tvar FTitle = $(this).find(\".data_title\").val();\r\n" +
"\t\t\tvar FContentUrl = $(this).find(\".data_content_url\").val();\r\n" +
"\t\t\tvar FIsLike = $(this).find(\".data_like\").val();\r\n" +
"\t\t\tvar FImageUrl = $(this).find(\".data_image_url\").val();\r\n" +
"\t\t\tvar FTime = $(this).find(\".data_time\").val();\r\n" +
"\t\t\tvar FFrom = $(this).find(\".data_from\").val();\r\n\r\n" +
"\t\t\tCSharpObjectBridge.DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime(FMenuCode, FContentSection, FLanguageCode, FId, FTitle, FContentUrl, FIsLike, FImageUrl, FFrom, FTime);\r\n" +
"\t\t} );\r\n" +
"\t\t//---\r\n" +
"\t\tfunction DidStopMediaCallback() {\r\n" +
"\t\t}\r\n\r\n" +
"\t\tloadTN('");

Write(Model.GarriLioLanguageCode);

WriteLiteral("', '");

Write(Model.GarriLioMenuCode);

WriteLiteral("', m_AccountName);\r\n\t</script>\r\n</body>\r\n\r\n</html>");

		}
	}
}
