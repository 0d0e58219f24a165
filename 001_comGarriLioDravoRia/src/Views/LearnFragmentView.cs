namespace com.GarriLio.DravoRia.Views
{
    #line 1 "..\..\Views\LearnFragmentView.cshtml"
using Lanmevan.GarriLio.Foundation

    #line default
    #line hidden
    ;

    #line 2 "..\..\Views\LearnFragmentView.cshtml"
using Lanmevan.GarriLio.Foundation.Mongo;

#line default
#line hidden
    using System;




    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.4.0.305")]
    public class LearnFragmentView : LearnFragmentViewBase
    {
        #line hidden
        
        public Lanmevan.GarriLio.Foundation.Mongo.IndexViewModel Model { get; set; }
        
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
            
            WriteLiteral(" src=\"js/flexible.js\"");
            
            WriteLiteral(" type=\"text/javascript\"");
            
            WriteLiteral("></script>\r\n\t<script");
            
            WriteLiteral(" src=\"js/mui.pullToRefresh.js\"");
            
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
            
            WriteLiteral(">\r\n\r\n\t\t.mui-table-view-cell > a:not(.mui-btn) {\r\n\t\t\tmargin: 0;\r\n\t\t\tpadding: 10px 0;\r\n\t\t}\r\n\r\n\t\t.mui-table-view-cell {\r\n\t\t\tpadding: 11px 12px;\r\n\t\t}\r\n\r\n\t\t\t.mui-table-view-cell:after {\r\n\t\t\t\theight: 0;\r\n\t\t\t}\r\n\r\n\t\t\t.mui-table-view-cell:before {\r\n\t\t\t\theight: 0;\r\n\t\t\t}\r\n\r\n\t\t.mui-table-view:before {\r\n\t\t\theight: 0;\r\n\t\t}\r\n\r\n\t\t.mui-table-view:after {\r\n\t\t\theight: 0;\r\n\t\t}\r\n\r\n\t\t.list_learn_chingese .kongxi {\r\n\t\t\theight: 0.13rem;\r\n\t\t\tbackground: #f0f3f5;\r\n\t\t}\r\n\r\n\t\t.list_learn_chingese .learn_content_line {\r\n\t\t\theight: 2.8rem;\r\n\t\t}\r\n\r\n\t\t.list_learn_chingese li {\r\n\t\t\tbackground: #fff;\r\n\t\t\tpadding-bottom: 0;\r\n\t\t\tpadding-top: 0;\r\n\t\t}\r\n\r\n\t\tp {\r\n\t\t\tfont-size: 0.45rem;\r\n\t\t\tcolor: #333;\r\n\t\t}\r\n\r\n\t\t.mui-media-object2 {\r\n\t\t\tmargin-top: 0.25rem;\r\n\t\t}\r\n\r\n\t\t.imgBox {\r\n\t\t\tbackground-image: linear-gradient(rgba(17, 17, 17, 0.016), rgba(17, 17, 17, 0.8));\r\n\t\t}\r\n\r\n\t\t\t.imgBox img {\r\n\t\t\t\tmix-blend-mode: multiply;\r\n\t\t\t}\r\n\r\n\t\t.vc-css3 {\r\n\t\t\ttext-align: left;\r\n\t\t\tdisplay: -webkit-box;\r\n\t\t\t-webkit-box-align: center;\r\n\t\t\t-webkit-box-pack: start;\r\n\t\t\tdisplay: -moz-box;\r\n\t\t\t-moz-box-align: center;\r\n\t\t\t-moz-box-pack: start;\r\n\t\t}\r\n\r\n\t\t.mui-table-view-cell.mui-active {\r\n\t\t\tbackground-color: #fff;\r\n\t\t}\r\n\r\n\t\t.mui-table-view-cell > a:not(.mui-btn).mui-active {\r\n\t\t\tbackground-color: #fff;\r\n\t\t}\r\n\t</style>\r\n</head>\r\n<body>\r\n\t<p");
            
            WriteLiteral(" style=\"margin-top:20px;text-align:center;display:none;font-size:14px;color:#333;line-height:30px;white-space:normal;\"");
            
            WriteLiteral(" id=\"refreshText\"");
            
            WriteLiteral("><img");
            
            WriteLiteral(" height=\"30px\"");
            
            WriteLiteral(" width=\"30px\"");
            
            WriteLiteral(" src=\"images/loading.gif\"");
            
            WriteLiteral("> Ачаалж байна ...</p>\r\n\t<div");
            
            WriteLiteral(" class=\"mui-content\"");
            
            WriteLiteral(" id=\"refreshContainer\"");
            
            WriteLiteral(">\r\n\t\t<!--mui-content-->\r\n\t\t<!--大图推荐-->\r\n\t\t<div");
            
            WriteLiteral(" class=\"page1-lunbo\"");
            
            WriteLiteral(" style=\"display:none;\"");
            
            WriteLiteral(">\r\n\t\t\t<div");
            
            WriteLiteral(" id=\"slider\"");
            
            WriteLiteral(" class=\"mui-slider\"");
            
            WriteLiteral(">\r\n\t\t\t\t<div");
            
            WriteLiteral(" class=\"mui-slider-group tuijian_img\"");
            
            WriteLiteral(" id=\"__news_silder_group\"");
            
            WriteLiteral(">\r\n\t\t\t\t\t<!-- 第一张 -->\r\n\t\t\t\t\t<div");
            
            WriteLiteral(" class=\"mui-slider-item first_news_slider learn_chin_img __news_silder\"");
            
            WriteLiteral(">\r\n\t\t\t\t\t\t<a");
            
            WriteLiteral(" href=\"#\"");
            
            WriteLiteral(">\r\n\t\t\t\t\t\t\t<input");
            
            WriteLiteral(" type=\"hidden\"");
            
            WriteLiteral(" class=\"data_menu_code\"");
            
            WriteAttribute("value", " value=\"", "\"", new Tuple<string, object, bool>[] { Tuple.Create<string, object, bool>("", Model.GarriLioMenuCode, false) });
            
            WriteLiteral(" />\r\n\t\t\t\t\t\t\t<input");
            
            WriteLiteral(" type=\"hidden\"");
            
            WriteLiteral(" class=\"data_content_section\"");
            
            WriteAttribute("value", " value=\"", "\"", new Tuple<string, object, bool>[] { Tuple.Create<string, object, bool>("", Model.ContentSection, false) });
            
            WriteLiteral(" />\r\n\t\t\t\t\t\t\t<input");
            
            WriteLiteral(" type=\"hidden\"");
            
            WriteLiteral(" class=\"data_language_code\"");
            
            WriteAttribute("value", " value=\"", "\"", new Tuple<string, object, bool>[] { Tuple.Create<string, object, bool>("", Model.GarriLioLanguageCode, false) });
            
            WriteLiteral(" />\r\n\t\t\t\t\t\t\t<input");
            
            WriteLiteral(" type=\"hidden\"");
            
            WriteLiteral(" class=\"data_id\"");
            
            WriteLiteral(" value=\"\"");
            
            WriteLiteral(" />\r\n\t\t\t\t\t\t\t<input");
            
            WriteLiteral(" type=\"hidden\"");
            
            WriteLiteral(" class=\"data_title\"");
            
            WriteLiteral(" value=\"\"");
            
            WriteLiteral(" />\r\n\t\t\t\t\t\t\t<input");
            
            WriteLiteral(" type=\"hidden\"");
            
            WriteLiteral(" class=\"data_content_url\"");
            
            WriteLiteral(" value=\"\"");
            
            WriteLiteral(" />\r\n\t\t\t\t\t\t\t<input");
            
            WriteLiteral(" type=\"hidden\"");
            
            WriteLiteral(" class=\"data_like\"");
            
            WriteLiteral(" value=\"\"");
            
            WriteLiteral(" />\r\n\t\t\t\t\t\t\t<input");
            
            WriteLiteral(" type=\"hidden\"");
            
            WriteLiteral(" class=\"data_image_url\"");
            
            WriteLiteral(" value=\"\"");
            
            WriteLiteral(" />\r\n\t\t\t\t\t\t\t<input");
            
            WriteLiteral(" type=\"hidden\"");
            
            WriteLiteral(" class=\"data_from\"");
            
            WriteLiteral(" value=\"\"");
            
            WriteLiteral(" />\r\n\t\t\t\t\t\t\t<input");
            
            WriteLiteral(" type=\"hidden\"");
            
            WriteLiteral(" class=\"data_time\"");
            
            WriteLiteral(" value=\"\"");
            
            WriteLiteral(" />\r\n\t\t\t\t\t\t\t<img");
            
            WriteLiteral(" src=\"images/play_icon_big@3x.png\"");
            
            WriteLiteral(" class=\"bofang_icon learn_slider_button\"");
            
            WriteLiteral(">\r\n\t\t\t\t\t\t\t<audio />\r\n\t\t\t\t\t\t\t<div");
            
            WriteLiteral(" class=\"imgBox\"");
            
            WriteLiteral(">\r\n\t\t\t\t\t\t\t\t<img");
            
            WriteLiteral(" src=\"images/placeholder16x9.png\"");
            
            WriteLiteral(" class=\"learn_slider_img\"");
            
            WriteLiteral(">\r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t<span");
            
            WriteLiteral(" class=\"mui-title mui-ellipsis-2 slider_title\"");
            
            WriteLiteral(" style=\"position: absolute; bottom:0%;\"");
            
            WriteLiteral(">\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t</a>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t\t<div");
            
            WriteLiteral(" class=\"mui-slider-indicator\"");
            
            WriteLiteral(" id=\"__news_indicator\"");
            
            WriteLiteral(">\r\n\t\t\t\t\t<div");
            
            WriteLiteral(" class=\"mui-indicator mui-active\"");
            
            WriteLiteral("></div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t<div");
            
            WriteLiteral(" id=\"pullrefresh \"");
            
            WriteLiteral(">\r\n\t\t\t<ul");
            
            WriteLiteral(" class=\"mui-table-view list_learn_chingese \"");
            
            WriteLiteral("></ul>\r\n\t\t\t<p");
            
            WriteLiteral(" style=\"margin-top:20px;text-align:center;display:none;font-size:14px;color:#333;line-height:30px;white-space:normal;\"");
            
            WriteLiteral(" id=\"__loading_panel\"");
            
            WriteLiteral("><img");
            
            WriteLiteral(" height=\"30px\"");
            
            WriteLiteral(" width=\"30px\"");
            
            WriteLiteral(" src=\"images/loading.gif\"");
            
            WriteLiteral("> Ачаалж байна ...</p>\r\n\t\t</div>\r\n\t</div>\r\n\r\n\t<img");
            
            WriteLiteral(" id=\"__navigation_top\"");
            
            WriteLiteral(" style=\"display:none;position:fixed;right:10px;bottom:10px;height:1rem;width:1rem;\"");
            
            WriteLiteral(" src=\"images/top-black.png\"");
            
            WriteLiteral(">\r\n\r\n\t<script");
            
            WriteLiteral(" type=\"text/javascript\"");
            
            WriteLiteral(">\r\n\r\n\t\t(function (window) {\r\n\t\t\tvar _element = document.getElementById('refreshContainer'),\r\n\t\t\t\t_refreshText = $('#refreshText'),\r\n\t\t\t\tm_StartPositionY = 0,\r\n\t\t\t\tm_StartPositionX = 0,\r\n\t\t\t\t_transitionWidth = 0,\r\n\t\t\t\t_transitionHeight = 0;\r\n\r\n\t\t\t_element.addEventListener('touchstart', function (e) {\r\n\t\t\t\tm_StartPositionY = e.touches[0].pageY;\r\n\t\t\t\tm_StartPositionX = e.touches[0].pageX;\r\n\t\t\t}, false);\r\n\r\n\t\t\t_element.addEventListener('touchmove', function (e) {\r\n\t\t\t\t_transitionHeight = e.touches[0].pageY - m_StartPositionY;\r\n\t\t\t\t_transitionWidth = e.touches[0].pageX - m_StartPositionX;\r\n\r\n\t\t\t\t\tif ((_transitionHeight > 100) && (_transitionHeight > _transitionWidth)) {\r\n\t\t\t\t\t\t_refreshText.css(\"display\", \"block\");\r\n\t\t\t\t\t}\r\n\t\t\t}, false);\r\n\r\n\t\t\t_element.addEventListener('touchend', function (e) {\r\n\r\n\t\t\t\t_refreshText.css(\"display\", \"none\");\r\n\r\n\t\t\t\tif ((_transitionHeight > 200) && (_transitionHeight > _transitionWidth)) {\r\n\t\t\t\t\tconsole.log(\"PullRefresh, top=\" + _transitionHeight);\r\n\t\t\t\t\tCSharpObjectBridge.DidReload();\r\n\t\t\t\t}\r\n\r\n\t\t\t\tm_StartPositionY = 0;\r\n\t\t\t\tm_StartPositionX = 0;\r\n\t\t\t\t_transitionWidth = 0;\r\n\t\t\t\t_transitionHeight = 0;\r\n\t\t\t\t// todo...\r\n\t\t\t}, false);\r\n\t\t})(window);\r\n\r\n\t\tvar scrollAction = {\r\n\t\t\tx: 0,\r\n\t\t\ty: 0\r\n\t\t},\r\n\t\tscrollDirection;\r\n\r\n\t\t$.fn.scrollEnd = function (callback, timeout) {\r\n\t\t\t$(this).scroll(function () {\r\n\t\t\t\tif (typeof scrollAction.x == 'undefined') {\r\n\t\t\t\t\tscrollAction.x = window.pageXOffset;\r\n\t\t\t\t\tscrollAction.y = window.pageYOffset;\r\n\t\t\t\t}\r\n\t\t\t\tvar diffX = scrollAction.x - window.pageXOffset;\r\n\t\t\t\tvar diffY = scrollAction.y - window.pageYOffset;\r\n\t\t\t\tif (diffX < 0) {\r\n\t\t\t\t\t// Scroll right\r\n\t\t\t\t\tscrollDirection = 'right';\r\n\t\t\t\t} else if (diffX > 0) {\r\n\t\t\t\t\t// Scroll left\r\n\t\t\t\t\tscrollDirection = 'left';\r\n\t\t\t\t} else if (diffY < 0) {\r\n\t\t\t\t\t// Scroll down\r\n\t\t\t\t\tscrollDirection = 'down';\r\n\t\t\t\t} else if (diffY > 0) {\r\n\t\t\t\t\t// Scroll up\r\n\t\t\t\t\tscrollDirection = 'up';\r\n\t\t\t\t} else {\r\n\t\t\t\t\t// First scroll event\r\n\t\t\t\t}\r\n\t\t\t\tscrollAction.x = window.pageXOffset;\r\n\t\t\t\tscrollAction.y = window.pageYOffset;\r\n\r\n\t\t\t\tvar $this = $(this);\r\n\t\t\t\tif ($this.data('scrollTimeout')) {\r\n\t\t\t\t\tclearTimeout($this.data('scrollTimeout'));\r\n\t\t\t\t}\r\n\t\t\t\t$this.data('scrollTimeout', setTimeout(callback, timeout));\r\n\t\t\t});\r\n\t\t};\r\n\t\t//with a 1000ms timeout\r\n\t\t$(window).scrollEnd(function () {\r\n\r\n\t\t\tvar FScreenHeight = screen.height;\r\n\t\t\tif (scrollAction.y > FScreenHeight) {\r\n\t\t\t\t$(\"#__navigation_top\").css(\"display\", \"block\");\r\n\t\t\t} else {\r\n\t\t\t\t$(\"#__navigation_top\").css(\"display\", \"none\");\r\n\t\t\t}\r\n\r\n\t\t\tif (scrollDirection == 'down') {\r\n\t\t\t\tloadTN('");
            
            #line 883 "..\..\Views\LearnFragmentView.cshtml"
Write(Model.GarriLioLanguageCode);

            
            #line default
            #line hidden
            WriteLiteral("', '");
            
            #line 883 "..\..\Views\LearnFragmentView.cshtml"
                                                      Write(Model.GarriLioMenuCode);

            
            #line default
            #line hidden
            WriteLiteral("', '");
            
            #line 883 "..\..\Views\LearnFragmentView.cshtml"
                                                                                           Write(((Lanmevan.GarriLio.Foundation.BaseUserModel)Model).My.AccountName);

            
            #line default
            #line hidden
            WriteLiteral("');\r\n\t\t\t}\r\n\t\t}, 500);\r\n\r\n\t\t//获取轮播控件的宽高以及相对于原点的位置\r\n\t\tfunction GetSliderBound() {\r\n\t\t\tvar img = document.getElementById(\"slider\");\r\n\t\t\tif (img !== null) {\r\n\t\t\t\tvar FBound = GetElementBound(img);\r\n\t\t\t\t//调用android代码\r\n\t\t\t\tCSharpObjectBridge.DidUpdateSliderBoundWithYRightBottom(FBound.x, FBound.y, FBound.right, FBound.bottom);\r\n\t\t\t} else {\r\n\t\t\t\tCSharpObjectBridge.DidUpdateSliderBoundWithYRightBottom(0, 0, 0, 0);\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\t//获取元素的坐标\r\n\t\tfunction GetElementBound(e) {\r\n\r\n\t\t\tvar box = e.getBoundingClientRect();\r\n\r\n\t\t\tvar x = box.left;\r\n\t\t\tvar y = box.top;\r\n\t\t\tvar right = box.right;\r\n\t\t\tvar bottom = box.bottom;\r\n\r\n\t\t\treturn { x: x, y: y, right: right, bottom: bottom };\r\n\t\t}\r\n\r\n\t\tmui(document).on(\"tap\", \"#__navigation_top\", function () {\r\n\t\t\t//document.body.scrollTop = document.documentElement.scrollTop = 0;\r\n\t\t\tscrollTo(0, 0);\r\n\t\t});\r\n\r\n\t\tvar m_AccountName = '");
            
            #line 930 "..\..\Views\LearnFragmentView.cshtml"
                      Write(((Lanmevan.GarriLio.Foundation.BaseUserModel)Model).AccountName);

            
            #line default
            #line hidden
            WriteLiteral("';\r\n\r\n\t\tfunction EscapeHtml(s) {\r\n\t\t\treturn String(s).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/\"/g, '&quot;').replace(/'/g, '&#39;');\r\n\t\t}\r\n\r\n\t\tmui.init();\r\n\r\n\t\tvar m_NewsPageIndex = 0; //第一次进入刷新时索引为0，再次刷新时索引为1，所以直接定义为m_NewsPageIndex=1\r\n\r\n\t\tfunction DidLoadNewsCallback(jsonObj) {\r\n\r\n\t\t\t//有推荐位和列表\r\n\t\t\tvar FIdBundle = \"\";\r\n\t\t\tif ((jsonObj != null) && (jsonObj.newslist_02 != null) && (jsonObj.newslist_02.content != null) && (jsonObj.newslist_02.content.voList != null)) {\r\n\t\t\t\tfor (var FVoListIndex = 0; FVoListIndex < jsonObj.newslist_02.content.voList.length; FVoListIndex++) {\r\n\t\t\t\t\tvar FVoList = jsonObj.newslist_02.content.voList[FVoListIndex];\r\n\r\n\t\t\t\t\tif (FVoList.type === \"2\") {\r\n\t\t\t\t\t\t//---新闻头图\r\n\t\t\t\t\t\tvar FIndex = 0;\r\n\t\t\t\t\t\tfor (; FIndex < FVoList.returnEntrie.length; FIndex++) {\r\n\r\n\t\t\t\t\t\t\tvar FReturnEntrie = FVoList.returnEntrie[FIndex];\r\n\r\n\t\t\t\t\t\t\tvar FImageUrl = \"images/placeholder16x9.png\";\r\n\t\t\t\t\t\t\tif ((FReturnEntrie.picNum !== \"0\") && (\"");
            
            #line 971 "..\..\Views\LearnFragmentView.cshtml"
Write(((Lanmevan.GarriLio.Foundation.BaseDisplayModel)Model).IsDisableShowImage.ToString());

            
            #line default
            #line hidden
            WriteLiteral("\" != \"True\")) {\r\n\t\t\t\t\t\t\t\tFImageUrl = FReturnEntrie.picUrlList[0];\r\n\t\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\t\tvar FId = FReturnEntrie.newsId;\r\n\t\t\t\t\t\t\tvar FContentUrl = FReturnEntrie.newsHttp;\r\n\t\t\t\t\t\t\tvar FTitle = FReturnEntrie.newsTitle;\r\n\t\t\t\t\t\t\tvar FRadioUrl = FReturnEntrie.radioHttp;\r\n\r\n\t\t\t\t\t\t\t$(\".first_news_slider a\").attr(\"id\", FId);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .learn_slider_button\").attr(\"alt\", FRadioUrl);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .learn_slider_button\").attr(\"id\", FId);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a audio\").attr(\"src\", FRadioUrl);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .learn_slider_img\").attr(\"src\", FImageUrl);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .slider_title\").text(FTitle);\r\n\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_menu_code\").val(\"");
            
            #line 1007 "..\..\Views\LearnFragmentView.cshtml"
Write(Model.GarriLioMenuCode);

            
            #line default
            #line hidden
            WriteLiteral("\");\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_content_section\").val(\"");
            
            #line 1008 "..\..\Views\LearnFragmentView.cshtml"
                                                                 Write(Model.ContentSection);

            
            #line default
            #line hidden
            WriteLiteral("\");\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_language_code\").val(\"");
            
            #line 1009 "..\..\Views\LearnFragmentView.cshtml"
                                                                  Write(Model.GarriLioLanguageCode);

            
            #line default
            #line hidden
            WriteLiteral("\");\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_id\").val(FId);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_title\").val(FTitle);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_content_url\").val(FContentUrl);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_like\").val(FReturnEntrie.isPraise);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_image_url\").val(FImageUrl);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_from\").val(FReturnEntrie.newsFrom);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_time\").val(FReturnEntrie.newsTime);\r\n\r\n\t\t\t\t\t\t\t$(\".page1-lunbo\").css(\"display\", \"block\");\r\n\r\n\t\t\t\t\t\t\tbreak;\r\n\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\tFIndex++;\r\n\t\t\t\t\t\tfor (; FIndex < FVoList.returnEntrie.length; FIndex++) {\r\n\r\n\t\t\t\t\t\t\tvar FReturnEntrie = FVoList.returnEntrie[FIndex];\r\n\r\n\t\t\t\t\t\t\tvar FImageUrl = \"images/placeholder16x9.png\";\r\n\t\t\t\t\t\t\tif ((FReturnEntrie.picNum !== \"0\") && (\"");
            
            #line 1029 "..\..\Views\LearnFragmentView.cshtml"
Write(((Lanmevan.GarriLio.Foundation.BaseDisplayModel)Model).IsDisableShowImage.ToString());

            
            #line default
            #line hidden
            WriteLiteral("\" !== \"True\") && (FReturnEntrie.picUrlList.length > 0)) {\r\n\t\t\t\t\t\t\t\tFImageUrl = FReturnEntrie.picUrlList[0];\r\n\t\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\t\tvar FId = FReturnEntrie.newsId;\r\n\t\t\t\t\t\t\tvar FContentUrl = FReturnEntrie.newsHttp;\r\n\t\t\t\t\t\t\tvar FTitle = FReturnEntrie.newsTitle;\r\n\t\t\t\t\t\t\tvar FRadioUrl = FReturnEntrie.radioHttp;\r\n\r\n\t\t\t\t\t\t\tvar FData = '<div class=\"mui-slider-item first_news_slider learn_chin_img __news_silder\">'\r\n\t\t\t\t\t\t\t\t+ '<a id=\"' + EscapeHtml(FId) + '\" >'\r\n\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_menu_code\" value=\"");
            
            #line 1046 "..\..\Views\LearnFragmentView.cshtml"
Write(Model.GarriLioMenuCode);

            
            #line default
            #line hidden
            WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_content_section\" value=\"");
            
            #line 1047 "..\..\Views\LearnFragmentView.cshtml"
Write(Model.ContentSection);

            
            #line default
            #line hidden
            WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_language_code\" value=\"");
            
            #line 1048 "..\..\Views\LearnFragmentView.cshtml"
Write(Model.GarriLioLanguageCode);

            
            #line default
            #line hidden
            WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_id\" value=\"' + EscapeHtml(FId) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_title\" value=\"' + EscapeHtml(FTitle) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_content_url\" value=\"' + EscapeHtml(FContentUrl) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_like\" value=\"' + EscapeHtml(FReturnEntrie.isPraise) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_image_url\" value=\"' + EscapeHtml(FImageUrl) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_time\" value=\"' + EscapeHtml(FReturnEntrie.newsTime) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_from\" value=\"' + EscapeHtml(FReturnEntrie.newsFrom) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<img id=\"' + EscapeHtml(FId) + '\" src=\"images/play_icon_big@3x.png\" class=\"bofang_icon learn_slider_button\" alt=\"' + EscapeHtml(FRadioUrl) + '\">'\r\n\t\t\t\t\t\t\t\t+ '<audio src=\"' + EscapeHtml(FRadioUrl) + '\" />'\r\n\t\t\t\t\t\t\t\t+ '<img src=\"' + EscapeHtml(FImageUrl) + '\" class=\"learn_slider_img\" alt=\"' + EscapeHtml(FTitle) + '\">'\r\n\t\t\t\t\t\t\t\t+ '<span class=\"mui-title mui-ellipsis-2 slider_title\" style=\"position: absolute; bottom:0%;\">'\r\n\t\t\t\t\t\t\t\t+ EscapeHtml(FTitle)\r\n\t\t\t\t\t\t\t\t+ '</span>'\r\n\t\t\t\t\t\t\t\t+ '</a>'\r\n\t\t\t\t\t\t\t\t+ '</div>';\r\n\r\n\t\t\t\t\t\t\t$(\"#__news_silder_group\").append(FData);\r\n\r\n\t\t\t\t\t\t\tvar FIndicator = '<div class=\"mui-indicator\"></div>';\r\n\t\t\t\t\t\t\t$(\"#__news_indicator\").append(FIndicator);\r\n\t\t\t\t\t\t}\r\n\t\t\t\t\t} else if (FVoList.type === \"1\") {\r\n\r\n\t\t\t\t\t\tfor (var FIndex = 0; FIndex < FVoList.returnEntrie.length; FIndex++) {\r\n\r\n\t\t\t\t\t\t\tvar FReturnEntrie = FVoList.returnEntrie[FIndex];\r\n\r\n\t\t\t\t\t\t\tvar FId = FReturnEntrie.newsId;\r\n\t\t\t\t\t\t\tvar FContentUrl = FReturnEntrie.newsHttp;\r\n\t\t\t\t\t\t\tvar FTitle = FReturnEntrie.newsTitle;\r\n\t\t\t\t\t\t\tvar FIsAudioResource = FReturnEntrie.isAudioResource;\r\n\t\t\t\t\t\t\tvar FRadioUrl = FReturnEntrie.audioUrl;\r\n\t\t\t\t\t\t\tvar FPlayIcon = 'images/channel_button_disactive@3x.png';\r\n\t\t\t\t\t\t\tif (FRadioUrl !== \"\") {\r\n\t\t\t\t\t\t\t\tif (FRadioUrl === '");
            
            #line 1111 "..\..\Views\LearnFragmentView.cshtml"
                                                           Write(Model.CurrentAudioUrl);

            
            #line default
            #line hidden
            WriteLiteral("') {\r\n\t\t\t\t\t\t\t\t\tFPlayIcon = 'images/playing_icon.gif';\r\n\t\t\t\t\t\t\t\t} else {\r\n\t\t\t\t\t\t\t\t\tFPlayIcon = 'images/play_icon@3x.png';\r\n\t\t\t\t\t\t\t\t}\r\n\t\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\t\t//判断是否有图，没有就只显示文字\r\n\t\t\t\t\t\t\tFData = '<li class=\"kongxi\"></li>' +\r\n\t\t\t\t\t\t\t\t'<li class=\"mui-table-view-cell mui-media news learn_content_line\" style=\"vertical-align:middle;\">' +\r\n\t\t\t\t\t\t\t\t'<div class=\"mui-media-object2 mui-pull-right vc-css3\" style=\"height:2.4rem;margin-left:25px;\">'+\r\n\t\t\t\t\t\t\t\t'<img id=\"' + EscapeHtml(FId) + '\" class=\"learn_slider_button\" width=\"40px\" height=\"40px\" src=\"' + FPlayIcon + '\" alt=\"' + EscapeHtml(FRadioUrl) + '\">'+\r\n\t\t\t\t\t\t\t\t'</div>'+\r\n\t\t\t\t\t\t\t\t'<audio src=\"' + EscapeHtml(FRadioUrl) + '\" />';\r\n\t\t\t\t\t\t\tFData += '<a>' +\r\n\t\t\t\t\t\t\t\t'<div class=\"mui-media-body vc-css3\" style=\"height:2.4rem;\">' +\r\n\t\t\t\t\t\t\t\t'<input type=\"hidden\" class=\"data_menu_code\" value=\"");
            
            #line 1128 "..\..\Views\LearnFragmentView.cshtml"
Write(Model.GarriLioMenuCode);

            
            #line default
            #line hidden
            WriteLiteral("\" />' +\r\n\t\t\t\t\t\t\t\t'<input type=\"hidden\" class=\"data_content_section\" value=\"6\" />' +\r\n\t\t\t\t\t\t\t\t'<input type=\"hidden\" class=\"data_language_code\" value=\"");
            
            #line 1129 "..\..\Views\LearnFragmentView.cshtml"
Write(Model.GarriLioLanguageCode);

            
            #line default
            #line hidden
            WriteLiteral("\" />' +\r\n\t\t\t\t\t\t\t\t'<input type=\"hidden\" class=\"data_id\" value=\"' + EscapeHtml(FId) + '\" />' +\r\n\t\t\t\t\t\t\t\t'<input type=\"hidden\" class=\"data_title\" value=\"' + EscapeHtml(FTitle) + '\" />' +\r\n\t\t\t\t\t\t\t\t'<input type=\"hidden\" class=\"data_content_url\" value=\"' + EscapeHtml(FContentUrl) + '\" />' +\r\n\t\t\t\t\t\t\t\t'<input type=\"hidden\" class=\"data_like\" value=\"' + EscapeHtml(FReturnEntrie.isPraise) + '\" />' +\r\n\t\t\t\t\t\t\t\t'<input type=\"hidden\" class=\"data_image_url\" value=\"' + EscapeHtml(FImageUrl) + '\" />' +\r\n\t\t\t\t\t\t\t\t'<input type=\"hidden\" class=\"data_time\" value=\"' + EscapeHtml(FReturnEntrie.newsTime) + '\" />' +\r\n\t\t\t\t\t\t\t\t'<input type=\"hidden\" class=\"data_from\" value=\"' + EscapeHtml(FReturnEntrie.newsFrom) + '\" />' +\r\n\t\t\t\t\t\t\t\t'<p class=\"mui-ellipsis-3\">' + EscapeHtml(FTitle) + '</p>' +\r\n\t\t\t\t\t\t\t\t'</div>' +\r\n\t\t\t\t\t\t\t\t'</a>' +\r\n\t\t\t\t\t\t\t\t'</li>';\r\n\r\n\t\t\t\t\t\t\tFIdBundle = FIdBundle + FId + ';';\r\n\t\t\t\t\t\t\t$(\".list_learn_chingese\").append(FData);\r\n\t\t\t\t\t\t}\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\r\n\t\t\t\tm_NewsPageIndex++;\r\n\r\n\t\t\t\tif (!m_IsRefreshNewsOnly) {\r\n\t\t\t\t\tm_IsRefreshNewsOnly = true;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\r\n\t\t\tCSharpObjectBridge.GetBrowseStatusWith(FIdBundle);\r\n\t\t};\r\n\r\n\t\tfunction OnRender(bundle) {\r\n\t\t\tvar FIdList = bundle.split(\";\");\r\n\t\t\tfor (var dwI = 0; dwI < FIdList.length; dwI++) {\r\n\t\t\t\tvar FId = \"#\" + FIdList[dwI];\r\n\t\t\t\tvar FElement = $(\".list_learn_chingese li div #\" + FIdList[dwI]).parent().parent().find(\"a .mui-ellipsis-3\");\r\n\t\t\t\tconsole.log(FElement);\r\n\t\t\t\tFElement.css(\"color\", \"#D8D8D8\");\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\tvar m_IsRefreshNewsOnly = false;\r\n\t\t//---\r\n\t\tfunction loadTN(language, menuid, userid) {\r\n\r\n\t\t\t//a page still loading asks for this index already\r\n\t\t\tif ($(\"#__loading_panel\").css(\"display\") === \"block\") {\r\n\t\t\t\treturn;\r\n\t\t\t}\r\n\r\n\t\t\t$(\"#__loading_panel\").css(\"display\", \"block\");\r\n\r\n\t\t\tvar FData = {\r\n\t\t\t\t\"c_inst_code\": \"YOUR_INST_CODE\",\r\n\t\t\t\t\"c_language_id\": language,\r\n\t\t\t\t\"clientType\": \"2\",\r\n\t\t\t\t\"index\": m_NewsPageIndex,\r\n\t\t\t\t\"system_language_id\": language,\r\n\t\t\t\t\"version\": \"3.3.4\",\r\n\t\t\t\t\"c_menu_id\": menuid,\r\n\t\t\t\t\"session\": \"\",\r\n\t\t\t\t\"c_user_id\": userid,\r\n\t\t\t\t\"isCache\": \"1\",\r\n\t\t\t\t\"limit\": 20,\r\n\t\t\t\t\"c_channel\": \"app_mo\",\r\n\t\t\t\t\"interfaceId\": \"newslist_02\"\r\n\t\t\t};\r\n\t\t\tmui.ajax('");
            
            #line 1171 "..\..\Views\LearnFragmentView.cshtml"
Write("http://news.example:8080/portal/dubboaction.act");

            
            #line default
            #line hidden
            WriteLiteral("', {\r\n\t\t\t\tdata: FData,\r\n\t\t\t\tdataType: 'json', //服务器返回json格式数据\r\n\t\t\t\ttype: 'post', //HTTP请求类型\r\n\t\t\t\ttimeout: 20000, //超时时间设置为10秒；\r\n\t\t\t\theaders: {\r\n\t\t\t\t\t'Content-Type': 'application/json',\r\n\t\t\t\t\t'Access-Control-Allow-Origin': '*'\r\n\t\t\t\t},\r\n\t\t\t\tsuccess: function (data) {\r\n\t\t\t\t\t//服务器返回响应，根据响应结果，分析是否登录成功；\r\n\t\t\t\t\tvar jsonObj = eval(data);\r\n\t\t\t\t\tDidLoadNewsCallback(jsonObj);\r\n\r\n\t\t\t\t\t$(\"#__loading_panel\").css(\"display\", \"none\");\r\n\t\t\t\t},\r\n\t\t\t\terror: function (xhr, type, errorThrown) {\r\n\t\t\t\t\t//异常处理；\r\n\r\n\t\t\t\t\t$(\"#__loading_panel\").css(\"display\", \"none\");\r\n\t\t\t\t\tmui.toast('No more', {\r\n\t\t\t\t\t\tduration: 'short',\r\n\t\t\t\t\t\ttype: 'div'\r\n\t\t\t\t\t});\r\n\t\t\t\t}\r\n\t\t\t});\r\n\t\t};\r\n\r\n\t\tmui(document).on(\"tap\", \".news a\", function () {\r\n\r\n\t\t\tvar FMenuCode = $(this).find(\".data_menu_code\").val();\r\n\t\t\tvar FContentSection = $(this).find(\".data_content_section\").val();\r\n\t\t\tvar FLanguageCode = $(this).find(\".data_language_code\").val();\r\n\t\t\tvar FId = $(this).find(\".data_id\").val();\r\n\t\t\tvar FTitle = $(this).find(\".data_title\").val();\r\n\t\t\tvar FContentUrl = $(this).find(\".data_content_url\").val();\r\n\t\t\tvar FIsLike = $(this).find(\".data_like\").val();\r\n\t\t\tvar FImageUrl = $(this).find(\".data_image_url\").val();\r\n\t\t\tvar FTime = $(this).find(\".data_time\").val();\r\n\t\t\tvar FFrom = $(this).find(\".data_from\").val();\r\n\r\n\t\t\tCSharpObjectBridge.DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime(FMenuCode, FContentSection, FLanguageCode, FId, FTitle, FContentUrl, FIsLike, FImageUrl, FFrom, FTime);\r\n\t\t} );\r\n\t\t//**************************************打开上方推荐位新闻列表详情页**********************************\r\n\t\tmui(document).on(\"tap\", \".learn_slider_button\", function () {\r\n\r\n\t\t\tvar FCurrentAudio = $(this).parent().parent().find('audio')[0];\r\n\t\t\tif (FCurrentAudio.getAttribute(\"src\") === \"\") {\r\n\t\t\t\talert(FCurrentAudio + \": src is empty\");\r\n\t\t\t\treturn;\r\n\t\t\t}\r\n\r\n\t\t\tvar FIsPaused = FCurrentAudio.paused;\r\n\r\n\t\t\t$('.learn_slider_button').each(function () {\r\n\t\t\t\tvar FAudio = $(this).parent().parent().find('audio')[0];\r\n\t\t\t\tif (!FAudio.paused) {\r\n\t\t\t\t\tFAudio.pause();\r\n\t\t\t\t\t$(this).attr(\"src\", 'images/play_icon@3x.png');\r\n\t\t\t\t}\r\n\t\t\t});\r\n\r\n\t\t\tif (!FIsPaused) {\r\n\t\t\t\tFCurrentAudio.pause();\r\n\t\t\t\t$(this).attr(\"src\", 'images/play_icon@3x.png');\r\n\t\t\t} else {\r\n\t\t\t\tFCurrentAudio.play();\r\n\t\t\t\t$(this).attr(\"src\", 'images/playing_icon.gif');\r\n\t\t\t}\r\n\t\t} );\r\n\r\n\t\tmui(document).on(\"tap\", \".__news_silder a\", function () {\r\n\r\n\t\t\tvar FMenuCode = $(this).find(\".data_menu_code\").val();\r\n\t\t\tvar FContentSection = $(this).find(\".data_content_section\").val();\r\n\t\t\tvar FLanguageCode = $(this).find(\".data_language_code\").val();\r\n\t\t\tvar FId = $(this).find(\".data_id\").attr(\"value\");\r\n\t\t\tvar FTitle = $(this).find(\".data_title\").val();\r\n\t\t\tvar FContentUrl = $(this).find(\".data_content_url\").val();\r\n\t\t\tvar FIsLike = $(this).find(\".data_like\").val();\r\n\t\t\tvar FImageUrl = $(this).find(\".data_image_url\").val();\r\n\t\t\tvar FTime = $(this).find(\".data_time\").val();\r\n\t\t\tvar FFrom = $(this).find(\".data_from\").val();\r\n\r\n\t\t\tCSharpObjectBridge.DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime(FMenuCode, FContentSection, FLanguageCode, FId, FTitle, FContentUrl, FIsLike, FImageUrl, FFrom, FTime);\r\n\t\t} );\r\n\t\t//---\r\n\t\tfunction DidStopMediaCallback() {\r\n\r\n\t\t\t$('.learn_slider_button').each(function () {\r\n\t\t\t\tvar FAudio = $(this).parent().parent().find('audio')[0];\r\n\t\t\t\tif (!FAudio.paused) {\r\n\t\t\t\t\tFAudio.pause();\r\n\t\t\t\t\t$(this).attr(\"src\", 'images/play_icon@3x.png');\r\n\t\t\t\t}\r\n\t\t\t});\r\n\t\t}\r\n\r\n\t\tloadTN('");
            
            #line 1275 "..\..\Views\LearnFragmentView.cshtml"
Write(Model.GarriLioLanguageCode);

            
            #line default
            #line hidden
            WriteLiteral("', '");
            
            #line 1275 "..\..\Views\LearnFragmentView.cshtml"
                                                      Write(Model.GarriLioMenuCode);

            
            #line default
            #line hidden
            WriteLiteral("', m_AccountName);\r\n\t</script>\r\n</body>\r\n\r\n</html>");
        }
    }
}
#pragma warning restore 1591
