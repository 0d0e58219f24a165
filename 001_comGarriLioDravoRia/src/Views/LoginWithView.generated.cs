namespace com.GarriLio.DravoRia.Views
{
    using Lanmevan.GarriLio.Foundation;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.2.0.91")]
    public class LoginWithView : LoginWithViewBase
    {
        public Lanmevan.GarriLio.Foundation.ProfileModel Model { get; set; }
        public override void Execute()
        {

WriteLiteral("<!DOCTYPE html>\r\n<html");

WriteLiteral(" style=\"background: #fff;\"");

WriteLiteral(">\r\n\r\n<head>\r\n\t<meta");

WriteLiteral(" charset=\"UTF-8\"");

WriteLiteral(">\r\n\t<title></title>\r\n\t<meta");

WriteLiteral(" name=\"viewport\"");

WriteLiteral(" content=\"width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scala" +
"ble=no\"");

WriteLiteral(" />\r\n\t<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(" src=\"js/flexible.js\"");

WriteLiteral(">\r\n\r\n\t</script>\r\n\t<link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(" href=\"./css/mui.css\"");

WriteLiteral(" />\r\n\t<link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(" href=\"./css/style.css\"");

WriteLiteral(" />\r\n\t<style");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(">\r\n\r\n\t\t.mylogo img {\r\n\t\t\twidth: 2.7rem;\r\n\t\t\theight: 2.7rem;\r\n\t\t}\r\n\r\n\t\t.mylogo {\r\n" +
"\t\t\twidth: 100%;\r\n\t\t\theight: 120px;\r\n\t\t\ttext-align: center;\r\n\t\t}\r\n\r\n\t\t.myline2 {\r\n" +
"\t\t\twidth: 10%;\r\n\t\t}\r\n\r\n\t\t.center {\r\n\t\t\tmargin: 0 1%;\r\n\t\t}\r\n\r\n\t\thr {\r\n\t\t\tcolor:" +
" #cbcbcb;\r\n\t\t}\r\n\r\n\t\t.share span {\r\n\t\t\tfloat: left;\r\n\t\t\twidth: 25%;\r\n\t\t\tdisplay:" +
" inline-block;\r\n\t\t\tmargin-top: 0.5rem;\r\n\t\t}\r\n\r\n\t\t.share img {\r\n\t\t\twidth: 1.7rem;\r\n\t\t\thei" +
"ght: 1.7rem;\r\n\t\t}\r\n\r\n\t\t.middle .share {\r\n\t\t\twidth: 90%;\r\n\t\t\tmargin: 0 5%;\r\n\t\t}\r\n\t</sty" +
"le>\r\n</head>\r\n\r\n<body>\r\n\t<div");

WriteLiteral(" class=\"mui-content\"");

WriteLiteral(" style=\"background: #fff;\"");

WriteLiteral(">\r\n\t\t<div");

WriteLiteral(" class=\"up\"");

WriteLiteral(">\r\n\t\t\t<div");

WriteLiteral(" class=\"mylogo\"");

WriteLiteral(">\r\n\t\t\t\t<img");

WriteLiteral(" src=\"images/logo@3x.png\"");

WriteLiteral(" />\r\n\t\t\t</div>\r\n\t\t\t<h3");

WriteLiteral(" class=\"mui-text-center\"");

WriteLiteral(" style=\"margin-top:20px!important;\"");

WriteLiteral(">");

            
            #line 56 "..\..\..\Views\LoginWithView.cshtml"
               Write(com.GarriLio.DravoRia.Localizations.LocalizingLanguage.APPLICATION_TITLE);

            
            #line default
            #line hidden
WriteLiteral("</h3>\r\n\t\t</div>\r\n\t\t<!--第三方登录-->\r\n\t\t<div");

WriteLiteral(" class=\"middle\"");

WriteLiteral(">\r\n\t\t\t<div");

WriteLiteral(" id=\"\"");

WriteLiteral(">\r\n\t\t\t\t<hr");

WriteLiteral(" class=\"myhr2\"");

WriteLiteral(" />&nbsp;&nbsp;<span");

WriteLiteral(" class=\"center\"");

WriteLiteral(">");

            
            #line 61 "..\..\..\Views\LoginWithView.cshtml"
                                 Write(com.GarriLio.DravoRia.Localizations.LocalizingLanguage.CAPTION_LOGIN_THIRD);

            
            #line default
            #line hidden
WriteLiteral("</span>&nbsp;&nbsp;<hr");

WriteLiteral(" class=\"myhr2\"");

WriteLiteral(" />\r\n\t\t\t</div>\r\n\t\t\t<div");

WriteLiteral(" class=\"share\"");

WriteLiteral(">\r\n\t\t\t\t<span");

WriteLiteral(" id=\"weichat\"");

WriteLiteral("><img");

WriteLiteral(" src=\"images/wechat_friend@3x.png\"");

WriteLiteral(" width=\"18%\"");

WriteLiteral(" height=\"18%\"");

WriteLiteral(" onclick=\"OnLoginWeChatClick()\"");

WriteLiteral(" /></span>\r\n\t\t\t\t<span");

WriteLiteral(" id=\"qq\"");

WriteLiteral("><img");

WriteLiteral(" src=\"images/qq_friend@3x.png\"");

WriteLiteral(" width=\"18%\"");

WriteLiteral(" height=\"18%\"");

WriteLiteral(" onclick=\"OnLoginQQClick()\"");

WriteLiteral(" /></span>\r\n\t\t\t\t<span");

WriteLiteral(" id=\"talnenex\"");

WriteLiteral("><img");

WriteLiteral(" src=\"images/talnenex@3x.png\"");

WriteLiteral(" width=\"18%\"");

WriteLiteral(" height=\"18%\"");

WriteLiteral(" onclick=\"OnLoginTalnenexClick()\"");

WriteLiteral(" /></span>\r\n\t\t\t\t");

WriteLiteral("\r\n\t\t\t\t<span");

WriteLiteral(" id=\"Twitter\"");

WriteLiteral("><img");

WriteLiteral(" src=\"images/twitter@3x.png\"");

WriteLiteral(" width=\"18%\"");

WriteLiteral(" height=\"18%\"");

WriteLiteral(" onclick=\"OnLoginTwitterClick()\"");

WriteLiteral(" /></span>\r\n\t\t\t\t<span");

WriteLiteral(" id=\"google\"");

WriteLiteral("><img");

WriteLiteral(" src=\"images/google@3x.png\"");

WriteLiteral(" width=\"18%\"");

WriteLiteral(" height=\"18%\"");

WriteLiteral(" onclick=\"OnLoginGoogleClick()\"");

WriteLiteral(" /></span>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n\t<script");

WriteLiteral(" src=\"js/mui.js\"");

WriteLiteral("></script>\r\n\t<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n\r\n\t\tfunction OnLoginTwitterClick() {\r\n\t\t\tCSharpObjectBridge.DidAppearLoginTwitte" +
"rView();\r\n\t\t}\r\n\r\n\t\tfunction OnLoginFacebookClick() {\r\n\t\t\tCSharpObjectBridge.DidApp" +
"earLoginFacebookView();\r\n\t\t}\r\n\r\n\t\tfunction OnLoginWeChatClick() {\r\n\t\t\tCSharpObjectBridge.Di" +
"dAppearLoginWechatView();\r\n\t\t}\r\n\r\n\t\tfunction OnLoginGoogleClick() {\r\n\t\t\tCSharpObjectBridge" +
".DidAppearLoginGoogleView();\r\n\t\t}\r\n\r\n\t\tfunction OnLoginTalnenexClick() {\r\n\t\t\tCSharpObjectBr" +
"idge.DidAppearLoginTalnenexView();\r\n\t\t}\r\n\r\n\t\tfunction OnLoginQQClick() {\r\n\t\t\tCSharpObjectBrid" +
"ge.DidAppearLoginQQView();\r\n\t\t}\r\n\t</script>\r\n</body>\r\n\r\n</html>");

        }
    }
}
#pragma warning restore 1591
