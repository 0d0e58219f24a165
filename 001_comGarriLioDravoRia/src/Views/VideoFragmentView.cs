namespace com.GarriLio.DravoRia.Views
{
    using System;
    using Lanmevan.GarriLio.Foundation;
    using Lanmevan.GarriLio.Foundation.Mongo;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.4.0.305")]
    public class VideoFragmentView : VideoFragmentViewBase
    {

 public IndexViewModel Model {get;set;} 
        public override void Execute()
        {
            WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n\r\n<head>\r\n\t<meta");
            WriteLiteral(" charset=\"utf-8\"");
            WriteLiteral(">\r\n\t<title></title>\r\n\t<meta");
            WriteLiteral(" name=\"viewport\"");
            WriteLiteral(" content=\"width=device-width, initial-scale=1,maximum-scale=1,user-scalable=no\"");
            WriteLiteral(">\r\n\t<meta");
            WriteLiteral(" name=\"apple-mobile-web-app-capable\"");
            WriteLiteral(" content=\"yes\"");
            WriteLiteral(">\r\n\t<meta");
            WriteLiteral(" name=\"apple-mobile-web-app-status-bar-style\"");
            WriteLiteral(" content=\"black\"");
            WriteLiteral(">\r\n\t<link");
            WriteLiteral(" rel=\"stylesheet\"");
            WriteLiteral(" href=\"./css/mui.css\"");
            WriteLiteral(">\r\n\t<link");
            WriteLiteral(" rel=\"stylesheet\"");
            WriteLiteral(" href=\"./css/style.css\"");
            WriteLiteral(" />\r\n\r\n\t<script");
            WriteLiteral(" src=\"js/jquery.min.js\"");
            WriteLiteral("></script>\r\n\t<script");
            WriteLiteral(" src=\"js/mui.min.js\"");
            WriteLiteral("></script>\r\n\t<script");
            WriteLiteral(" type=\"text/javascript\"");
            WriteLiteral(" src=\"js/flexible.js\"");
            WriteLiteral("></script>\r\n\t<script");
            WriteLiteral(" src=\"js/mui.pullToRefresh.js\"");
            WriteLiteral(" type=\"text/javascript\"");
            WriteLiteral(" charset=\"utf-8\"");
            WriteLiteral("></script>\r\n\r\n\t<style");
            WriteLiteral(" type=\"text/css\"");
            WriteLiteral(">\r\n\r\n\t\t.mui-table-view-cell {\r\n\t\t\tpadding: 11px 15px;\r\n\t\t}\r\n\r\n\t\t\t.mui-tabl" +
"e-view-cell:after {\r\n\t\t\t\theight: 0;\r\n\t\t\t}\r\n\r\n\t\t\t.mui-table-view-cell:befo" +
"re {\r\n\t\t\t\theight: 0;\r\n\t\t\t}\r\n\r\n\t\t.mui-table-view:before {\r\n\t\t\theight: 0;\r\n" +
"\t\t}\r\n\r\n\t\t.mui-table-view:after {\r\n\t\t\theight: 0;\r\n\t\t}\r\n\r\n\t\tp {\r\n\t\t\tline-" +
"height: 25px;\r\n\t\t\tmargin-bottom: 0;\r\n\t\t}\r\n\r\n\t\t.kongxi {\r\n\t\t\theight: 0.13rem;\r\n" +
"\t\t\tbackground: #f0f3f5;\r\n\t\t}\r\n\r\n\t\t.viedio-container {\r\n\t\t\tpadding: 5px 0;\r\n\t\t}\r" +
"\n\r\n\t\t.play-video {\r\n\t\t\tmargin-bottom: 0;\r\n\t\t}\r\n\r\n\t\t.viedio-container a p {\r\n\t\t\tco" +
"lor: #333;\r\n\t\t\tfont-size: 0.45rem;\r\n\t\t\tline-height: 0.7rem;\r\n\t\t}\r\n\r\n\t\tvideo::-we" +
"bkit-media-controls-fullscreen-button {\r\n\t\t\tdisplay: none;\r\n\t\t}\r\n\r\n\t\tvideo::-websk" +
"it-media-controls-volume-slider {\r\n\t\t\tdisplay: none;\r\n\t\t}\r\n\r\n\t\tvideo::-webkit-media" +
"-controls-mute-button {\r\n\t\t\tdisplay: none;\r\n\t\t}\r\n\r\n\t\tvideo::-webkit-media-controls" +
"-play-button {\r\n\t\t\tdisplay: -webkit-inline-flex !important;\r\n\t\t\topacity: 1;\r\n\t\t}\r\n\r" +
"\n\t\tvideo::-webkit-media-controls-overlay-play-button {\r\n\t\t\tdisplay: none;\r\n\t\t}\r\n\r\n\t\t" +
"video::-webkit-media-controls-panel {\r\n\t\t\tdisplay: flex;\r\n\t\t\topacity: 0.5;\r\n\t\t}\r\n\r\n\t" +
"\tvideo::-webkit-media-controls-timeline {\r\n\t\t\tdisplay: none;\r\n\t\t}\r\n\r\n\t\t.mui-table-vi" +
"ew-cell.mui-active {\r\n\t\t\tbackground-color: #fff;\r\n\t\t}\r\n\r\n\t\t.mui-table-view-cell > a:n" +
"ot(.mui-btn).mui-active {\r\n\t\t\tbackground-color: #fff;\r\n\t\t}\r\n\t</style>\r\n</head>\r\n\r\n<bo" +
"dy>\r\n\t<p");
            WriteLiteral(" style=\"margin-top:20px;text-align:center;display:none;font-size:14px;color:#333" +
";line-height:30px;white-space:normal;\"");
            WriteLiteral(" id=\"refreshText\"");
            WriteLiteral("><img");
            WriteLiteral(" height=\"30px\"");
            WriteLiteral(" width=\"30px\"");
            WriteLiteral(" src=\"images/loading.gif\"");
            WriteLiteral(">Ачаалж байна ...</p>\r\n\t<div");
            WriteLiteral(" class=\"mui-content\"");
            WriteLiteral(" id=\"refreshContainer\"");
            WriteLiteral(">\r\n\t\t<div");
            WriteLiteral(" class=\"mui-scroll tui_img_news \"");
            WriteLiteral(">\r\n\t\t\t<ul");
            WriteLiteral(" id=\"myvideo\"");
            WriteLiteral(" class=\"mui-table-view pic_list\"");
            WriteLiteral("></ul>\r\n\t\t\t<p");
            WriteLiteral(" style=\"margin-top:20px;text-align:center;display:none;font-size:14px;color:#33" +
"3;line-height:30px;white-space:normal;\"");
            WriteLiteral(" id=\"__loading_panel\"");
            WriteLiteral("><img");
            WriteLiteral(" height=\"30px\"");
            WriteLiteral(" width=\"30px\"");
            WriteLiteral(" src=\"images/loading.gif\"");
            WriteLiteral("> Ачаалж байна ...</p>\r\n\t\t</div>\r\n\t</div>\r\n\r\n\t<img");
            WriteLiteral(" id=\"__navigation_top\"");
            WriteLiteral(" style=\"display:none;position:fixed;right:10px;bottom:10px;height:1rem;width:" +
"1rem;z-index: 1000;\"");
            WriteLiteral(" src=\"images/top-black.png\"");
            WriteLiteral(">\r\n\r\n\t<script");
            WriteLiteral(" type=\"text/javascript\"");
            WriteLiteral(">\r\n\r\n\t\tfunction EscapeHtml(s) {\r\n\t\t\treturn String(s).replace(/&/g, \'&amp;\').replace(/</g, \'&lt;\').replace(/>/g, \'&gt;\').replace(/\"/g, \'&quot;\').replace(/\'/g, \'&#39;\');\r\n\t\t}\r\n\r\n\t\t//---\r\n\t\tfunction DidStopMediaCallback() {\r\n\t\t\tvar FMedia = $(\'vi" +
"deo\');\r\n\t\t\t$.each(FMedia, function (index, value) {\r\n\t\t\t\tvalue.pause();\r\n\t\t\t});\r\n\t\t}" +
"\r\n\r\n\t\t(function (window) {\r\n\t\t\tvar _element = document.getElementById(\'refreshContainer" +
"\'),\r\n\t\t\t\t_refreshText = $(\'#refreshText\'),\r\n\r\n\t\t\t\tm_StartPositionY = 0,\r\n\t\t\t\tm_St" +
"artPositionX = 0,\r\n\t\t\t\t_transitionWidth = 0,\r\n\t\t\t\t_transitionHeight = 0;\r\n\r\n\t\t\t_el" +
"ement.addEventListener(\'touchstart\', function (e) {\r\n\t\t\t\tm_StartPositionY = e.touches[0]." +
"pageY;\r\n\t\t\t\tm_StartPositionX = e.touches[0].pageX;\r\n\t\t\t}, false);\r\n\r\n\t\t\t_element.addE" +
"ventListener(\'touchmove\', function (e) {\r\n\t\t\t\t_transitionHeight = e.touches[0].pageY - m_" +
"StartPositionY;\r\n\t\t\t\t_transitionWidth = e.touches[0].pageX - m_StartPositionX;\r\n\r\n\t\t\t\tif" +
" ((_transitionHeight > 100) && (_transitionHeight > _transitionWidth)) {\r\n\t\t\t\t\t_refreshText." +
"css(\"display\", \"block\");\r\n\t\t\t\t}\r\n\t\t\t}, false);\r\n\r\n\t\t\t_element.addEventListener(\'t" +
"ouchend\', function (e) {\r\n\r\n\t\t\t\t_refreshText.css(\"display\", \"none\");\r\n\r\n\t\t\t\tif ((_tran" +
"sitionHeight > 200) && (_transitionHeight > _transitionWidth)) {\r\n\t\t\t\t\tconsole.log(\"PullRe" +
"fresh, top=\" + _transitionHeight);\r\n\t\t\t\t\tCSharpObjectBridge.DidReload();\r\n\t\t\t\t}\r\n\r\n\t\t\t" +
"\tm_StartPositionY = 0;\r\n\t\t\t\tm_StartPositionX = 0;\r\n\t\t\t\t_transitionWidth = 0;\r\n\t\t\t\t_t" +
"ransitionHeight = 0;\r\n\t\t\t\t// todo...\r\n\t\t\t}, false);\r\n\t\t})(window);\r\n\r\n\t\tvar scrollAct" +
"ion = {\r\n\t\t\tx: 0,\r\n\t\t\ty: 0\r\n\t\t},\r\n\t\t\tscrollDirection;\r\n\r\n\t\t$.fn.scrollEnd = functio" +
"n (callback, timeout) {\r\n\t\t\t$(this).scroll(function () {\r\n\t\t\t\tif (typeof scrollAction.x =" +
"= \"undefined\") {\r\n\t\t\t\t\tscrollAction.x = window.pageXOffset;\r\n\t\t\t\t\tscrollAction.y = wind" +
"ow.pageYOffset;\r\n\t\t\t\t}\r\n\t\t\t\tvar diffX = scrollAction.x - window.pageXOffset;\r\n\t\t\t\tvar dif" +
"fY = scrollAction.y - window.pageYOffset;\r\n\t\t\t\tif (diffX < 0) {\r\n\t\t\t\t\t// Scroll right\r\n\t" +
"\t\t\t\tscrollDirection = \'right\';\r\n\t\t\t\t} else if (diffX > 0) {\r\n\t\t\t\t\t// Scroll left\r\n\t\t" +
"\t\t\tscrollDirection = \'left\';\r\n\t\t\t\t} else if (diffY < 0) {\r\n\t\t\t\t\t// Scroll down\r\n\t\t\t\t\t" +
"scrollDirection = \'down\';\r\n\t\t\t\t} else if (diffY > 0) {\r\n\t\t\t\t\t// Scroll up\r\n\t\t\t\t\tscroll" +
"Direction = \'up\';\r\n\t\t\t\t} else {\r\n\t\t\t\t\t// First scroll event\r\n\t\t\t\t}\r\n\r\n\t\t\t\tscrollA" +
"ction.x = window.pageXOffset;\r\n\t\t\t\tscrollAction.y = window.pageYOffset;\r\n\r\n\t\t\t\tvar $th" +
"is = $(this);\r\n\t\t\t\tif ($this.data(\'scrollTimeout\')) {\r\n\t\t\t\t\tclearTimeout($this.data(\'sc" +
"rollTimeout\'));\r\n\t\t\t\t}\r\n\t\t\t\t$this.data(\'scrollTimeout\', setTimeout(callback, timeout))" +
";\r\n\t\t\t});\r\n\t\t};\r\n\r\n\t\t//with a 1000ms timeout\r\n\t\t$(window).scrollEnd(function () {" +
"\r\n\t\t\tvar FScreenHeight = screen.height;\r\n\t\t\tif (scrollAction.y > FScreenHeight) {\r\n\t\t\t\t$" +
"(\"#__navigation_top\").css(\"display\", \"block\");\r\n\t\t\t} else {\r\n\t\t\t\t$(\"#__navigation_top" +
"\").css(\"display\", \"none\");\r\n\t\t\t}\r\n\r\n\t\t\tif (scrollDirection == \'down\') {\r\n\t\tloadTN(\'");
            Write(Model.GarriLioLanguageCode);
            WriteLiteral("\', \'");
            Write(Model.GarriLioMenuCode);
            WriteLiteral("\', m_AccountName);\r\n\t\t\t}\r\n\t\t}, 500);\r\n\r\n\t\t//获取轮播控件的宽高以及相对于原点" +
"的位置\r\n\t\tfunction GetSliderBound() {\r\n\t\t\tvar img = document.getElementById(\"slider\");\r\n" +
"\t\t\tif (img !== null) {\r\n\t\t\t\tvar FBound = GetElementBound(img);\r\n\t\t\t\t//调用android代码\r\n\t\t\t\tCSh" +
"arpObjectBridge.DidUpdateSliderBoundWithYRightBottom(FBound.x, FBound.y, FBound.right, FBound.b" +
"ottom);\r\n\t\t\t} else {\r\n\t\t\t\tCSharpObjectBridge.DidUpdateSliderBoundWithYRightBottom(0, 0," +
" 0, 0);\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\t//获取元素的坐标\r\n\t\tfunction GetElementBound(e) {\r\n\r\n\t\t\tv" +
"ar box = e.getBoundingClientRect();\r\n\r\n\t\t\tvar x = box.left;\r\n\t\t\tvar y = box.top;\r\n\t\t\tv" +
"ar right = box.right;\r\n\t\t\tvar bottom = box.bottom;\r\n\r\n\t\t\treturn { x: x, y: y, right: right" +
", bottom: bottom };\r\n\t\t}\r\n\r\n\t\tmui(document).on(\"tap\", \"#__navigation_top\", function () {" +
"\r\n\t\t\t//document.body.scrollTop = document.documentElement.scrollTop = 0;\r\n\t\t\tscrollTo(0, 0)" +
";\r\n\t\t});\r\n\r\n\t\tvar m_AccountName = \'");
            Write(Model.AccountName);
            WriteLiteral("\';\r\n\r\n\t\tmui.init();\r\n\r\n\t\tvar m_NewsPageIndex = 0; //第一次进入刷新时索引为0，再次刷新" +
"时索引为1，所以直接定义为m_NewsPageIndex=1\r\n\r\n\t\tfunction DidLoadNewsCallback(jsonObj) {\r\n\r\n" +
"\t\t\tvar FIdBundle = \"\";\r\n\t\t\t//有推荐位和列表\r\n\t\t\tif ((jsonObj != null) && (jsonObj.newslist_0" +
"2 != null) && (jsonObj.newslist_02.content != null) && (jsonObj.newslist_02.content.voList != n" +
"ull)) {\r\n\r\n\t\t\t\tvar FImageHeight;\r\n\t\t\t\tvar FSize;\r\n\t\t\t\tvar FWidthPercent;\r\n\t\t\t\tvar FH" +
"eightPercent;\r\n\r\n\t\t\t\tfor (var FVoListIndex = 0; FVoListIndex < jsonObj.newslist_02.content." +
"voList.length; FVoListIndex++) {\r\n\t\t\t\t\tvar FVoList = jsonObj.newslist_02.content.voList[FVoLi" +
"stIndex];\r\n\r\n\t\t\t\t\tif (FVoList.type === \"2\") {\r\n\t\t\t\t\t\t//---\r\n\t\t\t\t\t} else if (FVoList.typ" +
"e === \"1\") {\r\n\r\n\t\t\t\t\t\tFSize = FVoList.scale.split(\":\");\r\n\t\t\t\t\t\tFWidthPercent = 16;\r\n" +
"\t\t\t\t\t\tFHeightPercent = 9;\r\n\t\t\t\t\t\tif (FSize.length >= 2) {\r\n\t\t\t\t\t\t\tFWidthPercent = pars" +
"eInt(FSize[0]);\r\n\t\t\t\t\t\t\tFHeightPercent = parseInt(FSize[1]);\r\n\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\tFImage" +
"Height = ((screen.width-30) * 0.95 * FHeightPercent / FWidthPercent) + \"px\";\r\n\r\n\t\t\t\t\t\tfor (" +
"var FIndex = 0; FIndex < FVoList.returnEntrie.length; FIndex++) {\r\n\r\n\t\t\t\t\t\t\tvar FReturnE" +
"ntrie = FVoList.returnEntrie[FIndex];\r\n\r\n\t\t\t\t\t\t\tvar FImageUrl = \"images/placeholder16x9.p" +
"ng\";\r\n\t\t\t\t\t\t\tif ((FReturnEntrie.picNum != \"0\") && (\"");
            Write(Model.IsDisableShowImage.ToString());
            WriteLiteral("\" !== \"True\")) {\r\n\t\t\t\t\t\t\t\tFImageUrl = FReturnEntrie.picUrlList[0];\r\n\t\t\t\t" +
"\t\t\t}\r\n\r\n\t\t\t\t\t\t\tvar FId = FReturnEntrie.newsId;\r\n\t\t\t\t\t\t\tvar FContentUrl = FReturnEn" +
"trie.newsHttp;\r\n\t\t\t\t\t\t\tvar FTitle = FReturnEntrie.newsTitle;\r\n\t\t\t\t\t\t\tvar FRadioUrl = F" +
"ReturnEntrie.radioHttp;\r\n\t\t\t\t\t\t\t//判断是否有图，没有就只显示文字\r\n\t\t\t\t\t\t\tFData = \'<li class=\"" +
"kongxi\"></li><li class=\"mui-table-view-cell news\">\'\r\n\t\t\t\t\t\t\t\t+ \'<div class=\"viedio-containe" +
"r\" style=\"height:100%\">\'\r\n\t\t\t\t\t\t\t\t+ \'<video id=\"\' + EscapeHtml(FId) + \'\" class=\"play-video\" src=\"\' + " +
"EscapeHtml(FRadioUrl) + \'\" width=\"100%\" height=\"\' + FImageHeight + \'\" style=\"object-fit: fill;\" webkit-plays" +
"inline=\"true\" playsinline=\"true\"  controlslist=\"nodownload\" controls poster=\"\' + EscapeHtml(FImageUrl) + \'\" onp" +
"laying=\"OnPlaying(this.id)\">\'\r\n\t\t\t\t\t\t\t\t+ \'</video>\'\r\n\t\t\t\t\t\t\t\t+ \'<a>\'\r\n\t\t\t" +
"\t\t\t\t\t+ \'<input type=\"hidden\" class=\"data_menu_code\" value=\"");
            Write(Model.GarriLioMenuCode);
            WriteLiteral("\" />\'\r\n\t\t\t\t\t\t\t\t+ \'<input type=\"hidden\" class=\"data_content_section\" value=" +
"\"");
            Write(Model.ContentSection);
            WriteLiteral("\" />\'\r\n\t\t\t\t\t\t\t\t+ \'<input type=\"hidden\" class=\"data_language_code\" value=\"");
            Write(Model.GarriLioLanguageCode);
            WriteLiteral("\" />\'\r\n\t\t\t\t\t\t\t\t+ \'<input type=\"hidden\" class=\"data_id\" value=\"\' + EscapeHtml(FId) + " +
"\'\" />\'\r\n\t\t\t\t\t\t\t\t+ \'<input type=\"hidden\" class=\"data_title\" value=\"\' + EscapeHtml(FTitle) + \'\" /" +
">\'\r\n\t\t\t\t\t\t\t\t+ \'<input type=\"hidden\" class=\"data_content_url\" value=\"\' + EscapeHtml(FContentUrl) + " +
"\'\" />\'\r\n\t\t\t\t\t\t\t\t+ \'<input type=\"hidden\" class=\"data_like\" value=\"\' + EscapeHtml(FReturnEntrie.isP" +
"raise) + \'\" />\'\r\n\t\t\t\t\t\t\t\t+ \'<input type=\"hidden\" class=\"data_image_url\" value=\"\' + EscapeHtml(FImag" +
"eUrl) + \'\" />\'\r\n\t\t\t\t\t\t\t\t+ \'<input type=\"hidden\" class=\"data_time\" value=\"\' + EscapeHtml(FReturnEntri" +
"e.newsTime) + \'\" />\'\r\n\t\t\t\t\t\t\t\t+ \'<input type=\"hidden\" class=\"data_from\" value=\"\' + EscapeHtml(FReturn" +
"Entrie.newsFrom) + \'\" />\'\r\n\t\t\t\t\t\t\t\t+ \'<p class=\"__title\">\' + EscapeHtml(FTitle) + \'</p>\'\r\n\t\t\t\t\t\t" +
"\t\t+ \'</a>\'\r\n\t\t\t\t\t\t\t\t+ \'</div>\'\r\n\t\t\t\t\t\t\t\t+ \'</li>\';\r\n\r\n\t\t\t\t\t\t\tFIdBundle = " +
"FIdBundle + FId + \';\';\r\n\t\t\t\t\t\t\t$(\"#myvideo\").append(FData);\r\n\r\n\t\t\t\t\t\t\t//if (FRetur" +
"nEntrie.picNum == \"0\") {\r\n\t\t\t\t\t\t\t//    $(\"#\" + newsID_list).find(\".mui-card-right\").css" +
"(\"width\", \"100%\");\r\n\t\t\t\t\t\t\t//    $(\"#\" + newsID_list).find(\".mui-card-right\").children(" +
"\"p\").css(\"width\", \"100%\");\r\n\t\t\t\t\t\t\t//}\r\n\t\t\t\t\t\t}\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\r\n\t\t\t\tm_Ne" +
"wsPageIndex++;\r\n\r\n\t\t\t\tif (!m_IsRefreshNewsOnly) {\r\n\t\t\t\t\tm_IsRefreshNewsOnly = true;\r\n\t\t\t" +
"\t}\r\n\t\t\t}\r\n\r\n\t\t\tCSharpObjectBridge.GetBrowseStatusWith(FIdBundle);\r\n\t\t}\r\n\r\n\t\tfunction " +
"OnRender(bundle) {\r\n\t\t\tvar FIdList = bundle.split(\";\");\r\n\t\t\tfor (var dwI = 0; dwI < FIdLis" +
"t.length; dwI++) {\r\n\t\t\t\tvar FId = FIdList[dwI];\r\n\t\t\t\tif (FId == \"\")\r\n\t\t\t\t\tcontinue;\r\n\r\n" +
"\t\t\t\tvar FElementName = \"#myvideo li div #\" + FIdList[dwI];\r\n\t\t\t\tvar FElement = $(FElementNa" +
"me).parent().parent().find(\"a p\");\r\n\t\t\t\t\r\n\t\t\t\tFElement.css(\"color\", \"#d8d8d8\");\r\n\t\t\t}\r" +
"\n\t\t}\r\n\r\n\t\tvar m_CurrentTrackId = \"\";\r\n\r\n\t\tfunction OnPlaying(id) {\r\n\t\t\tif ((m_Cur" +
"rentTrackId !== \"\") && (m_CurrentTrackId !== id)) {\r\n\t\t\t\tvar FCurrentTrack = document.getEle" +
"mentById(m_CurrentTrackId);\r\n\t\t\t\tif (FCurrentTrack !== null) {\r\n\t\t\t\t\tFCurrentTrack.pause(" +
");\r\n\t\t\t\t}\r\n\t\t\t}\r\n\r\n\t\t\tm_CurrentTrackId = id;\r\n\t\t}\r\n\r\n\t\tvar m_IsRefreshNewsOnly = f" +
"alse;\r\n\r\n\t\tvar m_IsLoading = false;\r\n\t\t//---\r\n\t\tfunction loadTN(language, menuid, userid)" +
" {\r\n\r\n\t\t\tif (m_IsLoading == true)\r\n\t\t\t\treturn;\r\n\r\n\t\t\tm_IsLoading = true;\r\n\r\n\t\t\t$(\"#__" +
"loading_panel\").css(\"display\", \"block\");\r\n\r\n\t\t\tvar FData = {\r\n\t\t\t\t\"c_inst_code\": \"" +
"YOUR_INST_CODE\",\r\n\t\t\t\t\"c_language_id\": language,\r\n\t\t\t\t\"clientType\": \"2\",\r\n\t" +
"\t\t\t\"index\": m_NewsPageIndex,\r\n\t\t\t\t\"system_language_id\": language,\r\n\t\t\t\t\"version\": \"3.3.4" +
"\",\r\n\t\t\t\t\"c_menu_id\": menuid,\r\n\t\t\t\t\"session\": \"\",\r\n\t\t\t\t\"c_user_id\": userid,\r\n\t\t\t\t\"isCac" +
"he\": \"1\",\r\n\t\t\t\t\"limit\": 20,\r\n\t\t\t\t\"c_channel\": \"app_mo\",\r\n\t\t\t\t\"interfaceId\": \"newslist_02\"\r\n\t\t\t" +
"};\r\n\r\n\t\t\tmui.ajax(\'");
            Write("http://newsportal.example:8080/portal/dubboaction.act");
            WriteLiteral("\', {\r\n\t\t\t\tdata: FData,\r\n\t\t\t\tdataType: \'json\', //服务器返回json格式数据\r\n\t\t\t\tt" +
"ype: \'post\', //HTTP请求类型\r\n\t\t\t\ttimeout: 20000, //超时时间设置为10秒；\r\n\t\t\t\theaders: {\r" +
"\n\t\t\t\t\t\'Content-Type\': \'application/json\',\r\n\t\t\t\t\t\'Access-Control-Allow-Origin\': \'*" +
"\'\r\n\t\t\t\t},\r\n\t\t\t\tsuccess: function (data) {\r\n\t\t\t\t\t//服务器返回响应，根据响应结果，分析是否" +
"登录成功；\r\n\t\t\t\t\tvar jsonObj = eval(data);\r\n\t\t\t\t\tDidLoadNewsCallback(jsonObj);\r\n\r\n\t\t\t\t\t" +
"$(\"#__loading_panel\").css(\"display\", \"none\");\r\n\t\t\t\t\tm_IsLoading = false;\r\n\t\t\t\t},\r\n\t\t\t" +
"\terror: function (xhr, type, errorThrown) {\r\n\r\n\t\t\t\t\t$(\"#__loading_panel\").css(\"display\", " +
"\"none\");\r\n\t\t\t\t\tm_IsLoading = false;\r\n\t\t\t\t\t//异常处理；\r\n\t\t\t\t\tmui.toast(\'No more\', {\r\n\t\t" +
"\t\t\t\tduration: \'short\',\r\n\t\t\t\t\t\ttype: \'div\'\r\n\t\t\t\t\t});\r\n\t\t\t\t}\r\n\t\t\t});\r\n\t\t" +
"};\r\n\r\n\t\tvar m_CurrentVideoElement = null;\r\n\r\n\t\tmui(document).on(\"tap\", \".news div a\", f" +
"unction () {\r\n\r\n\t\t\tvar FMenuCode = $(this).find(\".data_menu_code\").val();\r\n\t\t\tvar FContentS" +
"ection = $(this).find(\".data_content_section\").val();\r\n\t\t\tvar FLanguageCode = $(this).find(" +
"\".data_language_code\").val();\r\n\t\t\tvar FId = $(this).find(\".data_id\").val();\r\n\t\t\tvar FTitle" +
" = $(this).find(\".data_title\").val();\r\n\t\t\tvar FContentUrl = $(this).find(\".data_content_url" +
"\").val();\r\n\t\t\tvar FIsLike = $(this).find(\".data_like\").val();\r\n\t\t\tvar FImageUrl = $(this)." +
"find(\".data_image_url\").val();\r\n\t\t\tvar FTime = $(this).find(\".data_time\").val();\r\n\t\t\tvar F" +
"From = $(this).find(\".data_from\").val();\r\n\r\n\t\t\tCSharpObjectBridge.DidContentDetailAppearWithL" +
"anguageIdTitleContentUrlIsLikeImageUrlFromTime(FMenuCode, FContentSection, FLanguageCode, FId, F" +
"Title, FContentUrl, FIsLike, FImageUrl, FFrom, FTime);\r\n\t\t});\r\n\r\n\t\tloadTN(\'");
            Write(Model.GarriLioLanguageCode);
            WriteLiteral("\', \'");
            Write(Model.GarriLioMenuCode);
            WriteLiteral("\', m_AccountName);\r\n\t</script>\r\n</body>\r\n\r\n</html>");
        }
    }
}
#pragma warning restore 1591
