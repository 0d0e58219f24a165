namespace com.GarriLio.DravoRia.Views
{
using System;
using Lanmevan.GarriLio.Foundation;
using com.GarriLio.DravoRia.Localizations;

[System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.2.0.91")]
public class RegisterView : RegisterViewBase
{
public Lanmevan.GarriLio.Foundation.ProfileModel Model { get; set; }
#line hidden

#line default
#line hidden
        
        public override void Execute()
        {
WriteLiteral("<!doctype html>\r\n<html>\r\n\r\n<head>\r\n\t<meta");

WriteLiteral(" charset=\"UTF-8\"");

WriteLiteral(">\r\n\t<title></title>\r\n\t<meta");

WriteLiteral(" name=\"viewport\"");

WriteLiteral(" content=\"width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scal" +
"able=no\"");

WriteLiteral(" />\r\n\t<link");

WriteLiteral(" href=\"css/mui.css\"");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" />\r\n\r\n\t<script");

WriteLiteral(" src=\"js/jquery.min.js\"");

WriteLiteral("></script>\r\n\t<script");

WriteLiteral(" src=\"js/mui.min.js\"");

WriteLiteral("></script>\r\n\r\n\t<style");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(">\r\n\t\t/*320px布局*/\r\n\t\thtml {\r\n\t\t\tfont-size: 100px;\r\n\t\t}\r\n\r\n\t\tbody {\r\n" +
"\t\t\tfont-size: 0.14rem /*实际相当于14px*/\r\n\t\t}\r\n\t\t/* iphone 6 */\r\n\t\t");
WriteLiteral("@media (min-device-width : 375px) and (max-device-width : 667px) and (-webkit-min-device-" +
"pixel-ratio : 2) {\r\n\t\t\thtml {\r\n\t\t\t\tfont-size: 117.1875px;\r\n\t\t\t}\r\n\t\t}\r\n\t\t" +
"/* iphone6 plus */\r\n\t\t");
WriteLiteral("@media (min-device-width : 414px) and (max-device-width : 736px) and (-webkit-min-device-" +
"pixel-ratio : 3) {\r\n\t\t\thtml {\r\n\t\t\t\tfont-size: 129.375px;\r\n\t\t\t}\r\n\t\t}\r\n\t\t" +
"/* ipad */\r\n\t\t");
WriteLiteral("@media (min-device-width : 768px) and (max-device-width : 1024px)and (-webkit-min-device" +
"-pixel-ratio : 2) {\r\n\t\t\thtml {\r\n\t\t\t\tfont-size: 200px;\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t" +
"\tul li {\r\n\t\t\tlist-style: none;\r\n\t\t}\r\n\r\n\t\t.content {\r\n\t\t\twidth: 100%;\r\n\t\t\tpadding:" +
" 0.15rem 0.15rem 0rem 0.15rem;\r\n\t\t}\r\n\r\n\t\t.inputArea {\r\n\t\t\twidth: 100%;\r\n\t\t\theight: " +
"0.4rem;\r\n\t\t}\r\n\r\n\t\tinput {\r\n\t\t\tbackground-color: #E0E0E0 !important;\r\n\t\t\tfont-siz" +
"e: 0.16rem;\r\n\t\t\tborder-radius: 6px !important;\r\n\t\t\tdisplay: block;\r\n\t\t\theight: 0.4rem !i" +
"mportant;\r\n\t\t\tpadding-left: 0.1rem;\r\n\t\t\tpadding-right: 0.1rem;\r\n\t\t}\r\n\r\n\t\t#next {\r" +
"\n\t\t\twidth: 100%;\r\n\t\t\theight: 0.4rem;\r\n\t\t\tborder: none;\r\n\t\t\tbackground-color: #BBBBBB" +
";\r\n\t\t\tfont-size: 0.16rem;\r\n\t\t}\r\n\t</style>\r\n</head>\r\n<body>\r\n\t<div");

WriteLiteral(" class=\"content\"");

WriteLiteral(">\r\n\t\t<div");

WriteLiteral(" class=\"inputArea\"");

WriteLiteral(">\r\n\t\t\t<input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"phoneNumber\"");

WriteLiteral(" id=\"phoneNumber\"");

WriteLiteral(" value=\"\"");

WriteAttribute("placeholder", " placeholder=\"", "\"", new System.Tuple<string, object, bool>[] {
new System.Tuple<string, object, bool>("", LocalizingLanguage.INPUT_EMAIL, false)
});

WriteLiteral(" oninput=\"OnInput(event)\"");

WriteLiteral(" />\r\n\t\t</div>\r\n\t\t<div");

WriteLiteral(" class=\"inputArea\"");

WriteLiteral(" style=\"margin-top: 0.2rem;\"");

WriteLiteral(">\r\n\t\t\t<input");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"next\"");

WriteLiteral(" id=\"next\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[] {
new System.Tuple<string, object, bool>("", LocalizingLanguage.NEXT, false)
});

WriteLiteral(" onclick=\"OnVerifyEmailClick()\"");

WriteLiteral(">\r\n\t\t</div>\r\n\t</div>\r\n\t<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n\r\n\t\tmui.init();\r\n\r\n\t\tfunction OnInput(event) {\r\n\t\t\tvar email = $(\"#phoneN" +
"umber\").val()\r\n\t\t\tif (email != \"\") {\r\n\t\t\t\t$(\"#next\").css(\"cssText\", \"background-color:#" +
"0066CC!important\");\r\n\t\t\t}\r\n\t\t\telse {\r\n\t\t\t\t$(\"#next\").css(\"cssText\", \"background-col" +
"or:#E0E0E0!important\");\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\tfunction OnVerifyEmailClick() {\r\n\r\n\t\t\tvar em" +
"ail = $(\"#phoneNumber\").val();\r\n\t\t\tif (email == \"\") {\r\n\t\t\t\treturn;\r\n\t\t\t}\r\n\t\t\tloc" +
"ation.href = \'hybrid:DidVerifyEmailForRegister?account_name=\' + encodeURIComponent(email);\r\n\t\t};\r\n\t</script>" +
"\r\n</body>\r\n\r\n</html>");

        }
    }
}
#pragma warning restore 1591
