using System;

namespace com.GarriLio.DravoRia.Views
{
    using Lanmevan.GarriLio.Foundation.Mongo;
    using com.GarriLio.DravoRia.Localizations;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.2.0.91")]
    public class PersonCenterView : PersonCenterViewBase
    {
        public Lanmevan.GarriLio.Foundation.Mongo.PersonCenterModel Model { get; set; }
#line hidden
        public override void Execute()
        {
            WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n\r\n<head>\r\n\t<meta");
            WriteLiteral(" charset=\"UTF-8\"");
            WriteLiteral(">\r\n\t<title></title>\r\n\t<meta");
            WriteLiteral(" name=\"viewport\"");
            WriteLiteral(" content=\"width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scalable=no\"");
            WriteLiteral(" />\r\n\t<script");
            WriteLiteral(" type=\"text/javascript\"");
            WriteLiteral(" src=\"js/flexible.js\"");
            WriteLiteral(">\r\n\t</script>\r\n\r\n\t<script");
            WriteLiteral(" src=\"js/jquery.min.js\"");
            WriteLiteral("></script>\r\n\t<script");
            WriteLiteral(" src=\"js/mui.min.js\"");
            WriteLiteral("></script>\r\n\t<script");
            WriteLiteral(" src=\"js/public.js\"");
            WriteLiteral("></script>\r\n\r\n\t<link");
            WriteLiteral(" rel=\"stylesheet\"");
            WriteLiteral(" type=\"text/css\"");
            WriteLiteral(" href=\"css/style.css\"");
            WriteLiteral(" />\r\n\t<link");
            WriteLiteral(" rel=\"stylesheet\"");
            WriteLiteral(" href=\"css/mui.css\"");
            WriteLiteral(" />\r\n\t<style");
            WriteLiteral(" type=\"text/css\"");
            WriteLiteral(">\r\n\r\n\t\tp {\r\n\t\t\tmargin-bottom: 0;\r\n\t\t}\r\n\r\n\t\t.head_portrait {\r\n\t\t\theight: 6rem;\r\n\t\t}\r\n\r\n\t\t.mc_touxiang {\r\n\t\t\twidth: 2.7rem;\r\n\t\t\theight: 2.7rem;\r\n\t\t\tmargin-top: 1.7rem;\r\n\t\t\tborder: 4px solid rgba(255,255,255,0.5);\r\n\t\t}\r\n\r\n\t\t#head_portrait {\r\n\t\t\twidth: 100%;\r\n\t\t\ttext-align: center;\r\n\t\t}\r\n\r\n\t\t#portrait {\r\n\t\t\ttext-align: center;\r\n\t\t}\r\n\r\n\t\t.shoucang {\r\n\t\t\twidth: 0.6rem;\r\n\t\t}\r\n\r\n\t\t.pinglun {\r\n\t\t\twidth: 0.55rem;\r\n\t\t}\r\n\r\n\t\t.mui-content {\r\n\t\t\tbackground: #ecebeb;\r\n\t\t}\r\n\r\n\t\t.zihaotubiao {\r\n\t\t\twidth: 0.57rem;\r\n\t\t}\r\n\r\n\t\t.huancun {\r\n\t\t\twidth: 0.5rem;\r\n\t\t}\r\n\r\n\t\t.exit {\r\n\t\t\tcolor: #0066cc;\r\n\t\t\ttext-align: center;\r\n\t\t}\r\n\r\n\t\t.mui-bar-nav {\r\n\t\t\ttop: 0;\r\n\t\t\t-webkit-box-shadow: 0 0px 0px #0066cc;\r\n\t\t\tbox-shadow: 0 1px 6px #0066cc;\r\n\t\t}\r\n\r\n\t\t.shoucang_pinglun p {\r\n\t\t\tfont-size: 0.4rem;\r\n\t\t\tmargin-top: 0.2rem;\r\n\t\t}\r\n\r\n\t\t.down li {\r\n\t\t\tfont-size: 0.4rem;\r\n\t\t}\r\n\r\n\t\t.cri_zone {\r\n\t\t\tmargin-top: 0.2rem;\r\n\t\t\tfont-size: 0.4rem;\r\n\t\t}\r\n\r\n\t\t.about_us {\r\n\t\t\tmargin-top: 0.2rem;\r\n\t\t\tfont-size: 0.4rem;\r\n\t\t}\r\n\r\n\t\t.mui-table-view-cell {\r\n\t\t\tpadding: 0.5rem 15px;\r\n\t\t}\r\n\r\n\t\t\t.mui-table-view-cell > a:not(.mui-btn) {\r\n\t\t\t\tmargin: 0;\r\n\t\t\t\tpadding: 0;\r\n\t\t\t}\r\n\r\n\t\t.shoucang_pinglun {\r\n\t\t\tpadding: 0.3rem 0;\r\n\t\t}\r\n\r\n\t\t.mui-navigate-right:after, .mui-push-left:after, .mui-push-right:after {\r\n\t\t\tfont-size: 0.6rem;\r\n\t\t\tright: 0;\r\n\t\t}\r\n\t</style>\r\n</head>\r\n<body>\r\n\t<div");
            WriteLiteral(" class=\"myself_container\"");
            WriteLiteral(">\r\n\t\t<div");
            WriteLiteral(" class=\"top\"");
            WriteLiteral(">\r\n\t\t\t<!--头像-->\r\n");
#line 116 "../../Pages/Views/PersonCenter.cshtml"
             
                string headPortraitURL = "images/avatar_icon@3x.png";
                if (Model.My.IsLogin && !string.IsNullOrEmpty(Model.My.HeadPortraitFileName))
                {
                    headPortraitURL = Model.My.HeadPortraitFileName;
                }
                string rotatedIcon = Model.IsNeedAvatarImageFixOrientation ? "-webkit-transform:rotate(-90deg)" : string.Empty;
            

#line default
#line hidden
            WriteLiteral("\r\n\t\t\t<div");
            WriteLiteral(" class=\"head_portrait\"");
            WriteLiteral(">\r\n\t\t\t\t<div");
            WriteLiteral(" style=\"position:absolute;height: 6rem;\"");
            WriteLiteral(">\r\n\t\t\t\t\t");
            WriteLiteral("<img");
            WriteLiteral(" style=\"height:100%;width:100%;background-clip:padding-box; -webkit-filter: blur(10px);-moz-filter: blur(10px);-ms-filter: blur(10px);filter: blur(10px);\"");
            WriteAttribute("src", " src=\"", "\"", new System.Tuple<string, object, bool>[] {
            new System.Tuple<string, object, bool>("", headPortraitURL, false)});
            WriteLiteral(" />\r\n\t\t\t\t</div>\r\n\t\t\t\t<div");
            WriteLiteral(" style=\"position:absolute;height: 6rem;width: 100%;\"");
            WriteLiteral(">\r\n\t\t\t\t\t<div");
            WriteLiteral(" id=\"portrait\"");
            WriteLiteral(">\r\n\t\t\t\t\t\t");
            WriteLiteral("<img");
            WriteLiteral(" class=\"mc_touxiang\"");
            WriteAttribute("style", " style=\"", "\"", new System.Tuple<string, object, bool>[] {
            new System.Tuple<string, object, bool>("", "border-radius:", true),
            new System.Tuple<string, object, bool>(" ", "100%;border:", true),
            new System.Tuple<string, object, bool>(" ", "4px", true),
            new System.Tuple<string, object, bool>(" ", "solid", true),
            new System.Tuple<string, object, bool>(" ", "rgba(255,255,255,0.5);", true),
            new System.Tuple<string, object, bool>("", rotatedIcon, false),
            new System.Tuple<string, object, bool>("", ";", true)});
            WriteAttribute("src", " src=\"", "\"", new System.Tuple<string, object, bool>[] {
            new System.Tuple<string, object, bool>("", headPortraitURL, false)});
            WriteLiteral(" onclick=\"OnSetHeadPortraitClick()\"");
            WriteLiteral(" />\r\n\t\t\t\t\t</div>\r\n\t\t\t\t\t<div");
            WriteLiteral(" class=\"login\"");
            WriteLiteral(">\r\n\t\t\t\t\t\t<a");
            WriteLiteral(" href=\"javascript:;\"");
            WriteLiteral(" style=\"color: #FFFFFF;\"");
            WriteLiteral(" id=\"username\"");
            WriteLiteral(" onclick=\"OnChangeNickNameClick()\"");
            WriteLiteral(">");
#line 147 "../../Pages/Views/PersonCenter.cshtml"
                                                                                                     Write(LocalizingLanguage.NONLOGIN_STATUS);

#line default
#line hidden
            WriteLiteral("</a>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t<!--收藏评论-->\r\n\t\t<div");
            WriteLiteral(" class=\"shoucang_pinglun\"");
            WriteLiteral(">\r\n\t\t\t<div");
            WriteLiteral(" id=\"MyCollect\"");
            WriteLiteral(" class=\"my_soucang mui-pull-left\"");
            WriteLiteral(">\r\n\t\t\t\t");
            WriteLiteral("<img");
            WriteLiteral(" class=\"shoucang\"");
            WriteLiteral(" src=\"images/my_collect_icon@3x.png\"");
            WriteLiteral(" alt=\"\"");
            WriteLiteral(" />\r\n\t\t\t\t<p>");
#line 155 "../../Pages/Views/PersonCenter.cshtml"
               Write(LocalizingLanguage.TITLE_MY_COLLECT);

#line default
#line hidden
            WriteLiteral("</p>\r\n\t\t\t</div>\r\n\t\t\t<!--<div>我的收藏</div>-->\r\n\t\t\t<div");
            WriteLiteral(" id=\"MyComment\"");
            WriteLiteral(" class=\"my_punlun mui-pull-left\"");
            WriteLiteral(">\r\n");
            WriteLiteral("\t\t\t\t");
            WriteLiteral("<img");
            WriteLiteral(" class=\"pinglun\"");
            WriteLiteral(" src=\"images/comment_icon@3x.png\"");
            WriteLiteral(" alt=\"\"");
            WriteLiteral(" />\r\n\t\t\t\t<p>");
#line 159 "../../Pages/Views/PersonCenter.cshtml"
               Write(LocalizingLanguage.TITLE_MY_COMMENT);

#line default
#line hidden
            WriteLiteral("</p>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t<!-- 设置  -->\r\n\t\t<div");
            WriteLiteral(" class=\"down\"");
            WriteLiteral(">\r\n\t\t\t<ul");
            WriteLiteral(" class=\"mui-table-view\"");
            WriteLiteral(">\r\n\t\t\t\t<li");
            WriteLiteral(" class=\"mui-table-view-cell zihao\"");
            WriteLiteral(" id=\"__font_size\"");
            WriteLiteral(">\r\n\t\t\t\t\t<a");
            WriteLiteral(" class=\"mui-navigate-right\"");
            WriteLiteral(">\r\n\t\t\t\t\t\t<!--<span class=\"mui-icon mui-icon mui-icon-info\"></span>-->\r\n");
            WriteLiteral("\t\t\t\t\t\t");
            WriteLiteral("<img");
            WriteLiteral(" class=\"zihaotubiao\"");
            WriteLiteral(" src=\"images/font_size_icon@3x.png\"");
            WriteLiteral(" alt=\"\"");
            WriteLiteral(" />&nbsp;&nbsp;");
#line 168 "../../Pages/Views/PersonCenter.cshtml"
                                                                                                        Write(LocalizingLanguage.TITLE_FONT_SIZE);

#line default
#line hidden
            WriteLiteral("\r\n\t\t\t\t\t</a>\r\n\t\t\t\t</li>\r\n\t\t\t\t<li");
            WriteLiteral(" class=\"mui-table-view-cell\"");
            WriteLiteral(">\r\n");
#line 172 "../../Pages/Views/PersonCenter.cshtml"
                     
                        string switchClass = "mui-switch mui-switch-mini";
                        if (Model.OnlyWIFI == true.ToString())
                        {
                            switchClass = "mui-switch mui-switch-mini mui-active";
                        }
                    

#line default
#line hidden
            WriteLiteral("\r\n\t\t\t\t\t");
            WriteLiteral("<!--<span class=\"mui-icon mui-icon-info\"></span><-->");
            WriteLiteral("<img");
            WriteLiteral(" class=\"zihaotubiao\"");
            WriteLiteral(" src=\"images/WI-FI@3x.png\"");
            WriteLiteral(" alt=\"\"");
            WriteLiteral(" />&nbsp;&nbsp;");
#line 178 "../../Pages/Views/PersonCenter.cshtml"
                                                         Write(LocalizingLanguage.TITLE_ONLY_WIFI);

#line default
#line hidden
            WriteLiteral("\r\n\t\t\t\t\t<div");
            WriteAttribute("class", " class=\"", "\"", new System.Tuple<string, object, bool>[] {
            new System.Tuple<string, object, bool>("", switchClass, false)});
            WriteLiteral(" id=\"__only_wifi\"");
            WriteLiteral(">\r\n\t\t\t\t\t\t<div");
            WriteLiteral(" class=\"mui-switch-handle\"");
            WriteLiteral("></div>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</li>\r\n\t\t\t\t<li");
            WriteLiteral(" class=\"mui-table-view-cell\"");
            WriteLiteral(" id=\"__huancun\"");
            WriteLiteral(">\r\n\t\t\t\t\t<a");
            WriteLiteral(" class=\"\"");
            WriteLiteral(">\r\n\t\t\t\t\t\t");
            WriteLiteral("<!--<span class=\"mui-icon mui-icon-trash\"></span>-->");
            WriteLiteral("<img");
            WriteLiteral(" class=\"huancun\"");
            WriteLiteral(" src=\"images/clear_cache_icon@3x.png\"");
            WriteLiteral(" />&nbsp;&nbsp;");
#line 188 "../../Pages/Views/PersonCenter.cshtml"
                                                                                                         Write(LocalizingLanguage.TITLE_CLEAR_CACHE);

#line default
#line hidden
            WriteLiteral("\r\n\t\t\t\t\t\t<span");
            WriteLiteral(" class=\"mui-pull-right\"");
            WriteLiteral(">");
#line 189 "../../Pages/Views/PersonCenter.cshtml"
                                            Write(Model.CacheUsage);

#line default
#line hidden
            WriteLiteral("</span>\r\n\t\t\t\t\t</a>\r\n\t\t\t\t</li>\r\n\t\t\t</ul>\r\n\t\t</div>\r\n\t\t<ul");
            WriteLiteral(" class=\"mui-table-view cri_zone\"");
            WriteLiteral(">\r\n\t\t\t<li");
            WriteLiteral(" class=\"mui-table-view-cell about_us_li\"");
            WriteLiteral(" id=\"__cri_zone\"");
            WriteLiteral(">\r\n\t\t\t\t<a");
            WriteLiteral(" class=\"\"");
            WriteLiteral(">\r\n\t\t\t\t\t");
            WriteLiteral("<!--<span class=\"mui-icon mui-icon-info\"></span>-->");
            WriteLiteral("<img");
            WriteLiteral(" class=\"zihaotubiao\"");
            WriteLiteral(" src=\"images/cri_icon@3x.png\"");
            WriteLiteral(" />&nbsp;&nbsp;");
#line 196 "../../Pages/Views/PersonCenter.cshtml"
                                                                                                     Write(LocalizingLanguage.TITLE_CRI_ZONE);

#line default
#line hidden
            WriteLiteral("\r\n\t\t\t\t</a>\r\n\t\t\t</li>\r\n\t\t</ul>\r\n\t\t<ul");
            WriteLiteral(" class=\"mui-table-view about_us\"");
            WriteLiteral(">\r\n\t\t\t<li");
            WriteLiteral(" class=\"mui-table-view-cell about_us_li\"");
            WriteLiteral(" id=\"__about\"");
            WriteLiteral(">\r\n\t\t\t\t<a");
            WriteLiteral(" class=\"\"");
            WriteLiteral(">\r\n\t\t\t\t\t");
            WriteLiteral("<!--<span class=\"mui-icon mui-icon-info\"></span>-->");
            WriteLiteral("<img");
            WriteLiteral(" class=\"zihaotubiao\"");
            WriteLiteral(" src=\"images/about_icon@3x.png\"");
            WriteLiteral(" />&nbsp;&nbsp;");
#line 203 "../../Pages/Views/PersonCenter.cshtml"
                                                                                                     Write(LocalizingLanguage.TITLE_ABOUT);

#line default
#line hidden
            WriteLiteral("\r\n\t\t\t\t</a>\r\n\t\t\t</li>\r\n\t\t</ul>\r\n");
#line 206 "../../Pages/Views/PersonCenter.cshtml"
         if (Model.My.IsLogin)
        {

#line default
#line hidden
            WriteLiteral("\t\t\t");
            WriteLiteral("<ul");
            WriteLiteral(" class=\"mui-table-view about_us\"");
            WriteLiteral(">\r\n\t\t\t\t<li");
            WriteLiteral(" id=\"outLogin\"");
            WriteLiteral(" class=\"mui-table-view-cell about_us_li\"");
            WriteLiteral(">\r\n\t\t\t\t\t<h5");
            WriteLiteral(" class=\"exit\"");
            WriteLiteral(">");
#line 210 "../../Pages/Views/PersonCenter.cshtml"
                              Write(LocalizingLanguage.LOGOUT);

#line default
#line hidden
            WriteLiteral("</h5>\r\n\t\t\t\t</li>\r\n\t\t\t</ul>\r\n");
#line 212 "../../Pages/Views/PersonCenter.cshtml"
        }

#line default
#line hidden
            WriteLiteral("\t</div>\r\n\r\n\t");
            WriteLiteral("<script");
            WriteLiteral(" type=\"text/javascript\"");
            WriteLiteral(">\r\n\r\n\t\tmui.init();\r\n\r\n\t\tdocument.getElementById(\"__only_wifi\").addEventListener(\"toggle\", function (event) {\r\n\t\t\tCSharpObjectBridge.DidWIFI(event.detail.isActive);\r\n\t\t});\r\n\r\n");
#line 222 "../../Pages/Views/PersonCenter.cshtml"
        
            string my_NickName = Model.My.NickName;
            if (string.IsNullOrEmpty(my_NickName))
            {
                my_NickName = LocalizingLanguage.NONLOGIN_STATUS;
            }
            

#line default
#line hidden
            WriteLiteral("\r\n\t\tvar m_NickName = \'");
#line 228 "../../Pages/Views/PersonCenter.cshtml"
                 WriteLiteral(System.Web.HttpUtility.JavaScriptStringEncode(my_NickName ?? string.Empty));

#line default
#line hidden
            WriteLiteral("\';\r\n\t\tif (m_NickName == null ) {\r\n\t\t\t//昵称为空就暂时不显示\r\n\t\t\t$( \"#username\" ).text( ");
#line 230 "../../Pages/Views/PersonCenter.cshtml"
                                WriteLiteral(System.Web.HttpUtility.JavaScriptStringEncode(LocalizingLanguage.NONLOGIN_STATUS, true));

#line default
#line hidden
            WriteLiteral(" );\r\n\t\t}\r\n\t\telse {\r\n\t\t\t//不为空显示昵称\r\n\t\t\t$(\"#username\").text(m_NickName );\r\n\t\t};\r\n\r\n\t\t//*********************************获取头像和昵称****************************************\r\n\t\tif ( \"");
#line 238 "../../Pages/Views/PersonCenter.cshtml"
          Write(Model.My.HeadPortraitFileName);

#line default
#line hidden
            WriteLiteral("\" != null ) {\r\n\t\t\t$( \".headImage img\" ).attr( \"src\", \"");
#line 239 "../../Pages/Views/PersonCenter.cshtml"
                                              Write(Model.My.HeadPortraitFileName);

#line default
#line hidden
            WriteLiteral("\" );\r\n\t\t\tvar headImgSrc = $( \".headImage img\" ).attr( \"src\" );\r\n\t\t};\r\n\t//**********************************如果是已登录则显示退出登陆按钮*************************\r\n\t\tif ( \"");
#line 243 "../../Pages/Views/PersonCenter.cshtml"
          Write(Model.IsLogin.ToString());

#line default
#line hidden
            WriteLiteral("\" == \"True\" ) {\r\n\t\t\t$(\"#outLogin\").css(\"display\", \"block\");\r\n\t\t};\r\n\r\n\t//***************************************退出登陆*****************************************\r\n\t\tmui(document).on(\"tap\", \"#outLogin\", function () {\r\n\t\t\tCSharpObjectBridge.DidLogout();\r\n\t\t});\r\n\r\n\t\tmui(document).on(\"tap\", \"#MyCollect\", function () {\r\n\t\t\tCSharpObjectBridge.DidAppearCollectView();\r\n\t\t});\r\n\r\n\t\tmui(document).on(\"tap\", \"#MyComment\", function () {\r\n\t\t\tCSharpObjectBridge.DidAppearCommentView();\r\n\t\t});\r\n\r\n\t\tmui(document).on(\"tap\", \"#__font_size\", function () {\r\n\t\t\tCSharpObjectBridge.DidChangeFontSize();\r\n\t\t});\r\n\r\n\t\tmui(document).on(\"tap\", \"#__about\", function () {\r\n\t\t\tCSharpObjectBridge.DidAppearAboutView();\r\n\t\t});\r\n\t\tmui(document).on(\"tap\", \"#__cri_zone\", function () {\r\n\t\t\tCSharpObjectBridge.DidAppearRenveRioView();\r\n\t\t});\r\n\t\tmui(document).on(\"tap\", \"#__huancun\", function () {\r\n\t\t\tCSharpObjectBridge.DidClearCache();\r\n\t\t});\r\n\r\n\t\tfunction OnSetHeadPortraitClick() {\r\n\t\t\tCSharpObjectBridge.DidChangeHeadPortrait();\r\n\t\t}\r\n\r\n\t\tfunction OnChangeNickNameClick() {\r\n\t\t\tCSharpObjectBridge.DidChangeNickName();\r\n\t\t}\r\n\r\n\t</script>\r\n</body>\r\n</html>");
        }
    }
}
