#pragma warning disable 1591

namespace com.GarriLio.DravoRia.Views
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.2.0.91")]
    public class ResetPasswordView : ResetPasswordViewBase
    {
        public Lanmevan.GarriLio.Foundation.AccountModel Model { get; set; }

        public override void Execute()
        {
            WriteLiteral("<!doctype html>\r\n<html>\r\n\r\n<head>\r\n\t<meta");

            WriteLiteral(" charset=\"UTF-8\"");

            WriteLiteral(">\r\n\t<title></title>\r\n\t<meta");

            WriteLiteral(" name=\"viewport\"");

            WriteLiteral(" content=\"width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,us" +
"er-scalable=no\"");

            WriteLiteral(" />\r\n\t<link");

            WriteLiteral(" href=\"css/mui.css\"");

            WriteLiteral(" rel=\"stylesheet\"");

            WriteLiteral(" />\r\n\r\n\t<script");

            WriteLiteral(" src=\"js/jquery.min.js\"");

            WriteLiteral("></script>\r\n\t<script");

            WriteLiteral(" src=\"js/mui.min.js\"");

            WriteLiteral("></script>\r\n\r\n\t<style");

            WriteLiteral(" type=\"text/css\"");

            WriteLiteral(">\r\n\t\t/*320px布局*/\r\n\t\thtml {\r\n\t\t\tfont-size: 100px;\r\n\t\t}\r\n\r\n\t\tbody {\r\n\t\t\tfon" +
"t-size: 0.14rem /*实际相当于14px*/\r\n\t\t}\r\n\t\t/* iphone 6 */\r\n\t\t@media (min-device-width :" +
" 375px) and (max-device-width : 667px) and (-webkit-min-device-pixel-ratio : 2) {\r\n\t\t\thtml {\r" +
"\n\t\t\t\tfont-size: 117.1875px;\r\n\t\t\t}\r\n\t\t}\r\n\t\t/* iphone6 plus */\r\n\t\t@media (min-device-wid" +
"th : 414px) and (max-device-width : 736px) and (-webkit-min-device-pixel-ratio : 3) {\r\n\t\t\thtml" +
" {\r\n\t\t\t\tfont-size: 129.375px;\r\n\t\t\t}\r\n\t\t}\r\n\t\t/* ipad */\r\n\t\t@media (min-device-width :" +
" 768px) and (max-device-width : 1024px)and (-webkit-min-device-pixel-ratio : 2) {\r\n\t\t\thtml {\r" +
"\n\t\t\t\tfont-size: 200px;\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\tnav {\r\n\t\t\twidth: 100%;\r\n\t\t\theight: 0.7rem;\r" +
"\n\t\t\tbackground-color: #0066CC;\r\n\t\t\tposition: fixed;\r\n\t\t\ttop: 0;\r\n\t\t\tz-index: 21;\r\n\t\t}" +
"\r\n\r\n\t\tul li {\r\n\t\t\tlist-style: none;\r\n\t\t}\r\n\r\n\t\t.back {\r\n\t\t\tdisplay: block;\r\n\t\t\tflo" +
"at: left;\r\n\t\t\twidth: 0.2rem;\r\n\t\t\theight: 0.2rem;\r\n\t\t\tbackground-image: url(images/back@3x" +
".png);\r\n\t\t\tbackground-size: 100% 100%;\r\n\t\t\tmargin-left: 0.2rem;\r\n\t\t\tmargin-top: 0.1rem;\r" +
"\n\t\t\tmargin-right: 0.2rem;\r\n\t\t\tmargin-bottom: 0.1rem;\r\n\t\t}\r\n\r\n\t\t.nav-title {\r\n\t\t\twidth:" +
" 100%;\r\n\t\t\theight: 0.2rem;\r\n\t\t\tcolor: white;\r\n\t\t\tdisplay: block;\r\n\t\t\tfloat: left;\r\n\t" +
"\t\tfont-size: 0.15rem;\r\n\t\t\tposition: absolute;\r\n\t\t\ttext-align: center;\r\n\t\t}\r\n\r\n\t\t.con" +
"tent {\r\n\t\t\twidth: 100%;\r\n\t\t\tpadding: 0.15rem 0.15rem 0rem 0.15rem;\r\n\t\t}\r\n\r\n\t\t.inputArea {" +
"\r\n\t\t\twidth: 100%;\r\n\t\t\theight: 0.4rem;\r\n\t\t}\r\n\r\n\t\tinput {\r\n\t\t\tbackground-color: #E0E0" +
"E0 !important;\r\n\t\t\tfont-size: 0.16rem;\r\n\t\t\tborder-radius: 6px !important;\r\n\t\t\tdisplay: blo" +
"ck;\r\n\t\t\theight: 0.4rem !important;\r\n\t\t\tpadding-left: 0.1rem;\r\n\t\t\tpadding-right: 0.1rem;\r\n" +
"\t\t}\r\n\r\n\t\t#next {\r\n\t\t\twidth: 100%;\r\n\t\t\theight: 0.4rem;\r\n\t\t\tborder: none;\r\n\t\t\tbackground-" +
"color: #BBBBBB;\r\n\t\t\tfont-size: 0.16rem;\r\n\t\t}\r\n\r\n\t\t.backArea {\r\n\t\t\twidth: 0.7rem;\r\n\t\t\th" +
"eight: 0.5rem;\r\n\t\t\tposition: absolute;\r\n\t\t\tz-index: 99;\r\n\t\t\tmargin-top: -0.1rem;\r\n\t\t}\r\n\r" +
"\n\t\t#OK {\r\n\t\t\twidth: 100%;\r\n\t\t\theight: 0.4rem;\r\n\t\t\tborder: none;\r\n\t\t\tbackground-color: #" +
"BBBBBB;\r\n\t\t\tfont-size: 0.16rem;\r\n\t\t}\r\n\t</style>\r\n</head>\r\n<body>\r\n\t<div");

            WriteLiteral(" class=\"content\"");

            WriteLiteral(">\r\n\r\n\t\t<div");

            WriteLiteral(" class=\"inputArea\"");

            WriteLiteral(">\r\n\t\t\t<input");

            WriteLiteral(" type=\"password\"");

            WriteLiteral(" name=\"password1\"");

            WriteLiteral(" id=\"password1\"");

            WriteLiteral(" value=\"\"");

            WriteAttribute("placeholder", " placeholder=\"", "\"", new System.Tuple<string, object, bool>[] {
                System.Tuple.Create<string, object, bool>("", Localizations.LocalizingLanguage.INPUT_PASSWORD, false)
            });

            WriteLiteral(" oninput=\"OnInput(event)\"");

            WriteLiteral(" />\r\n\t\t</div>\r\n\t\t<div");

            WriteLiteral(" class=\"inputArea\"");

            WriteLiteral(" style=\"margin-top: 0.2rem;\"");

            WriteLiteral(">\r\n\t\t\t<input");

            WriteLiteral(" type=\"password\"");

            WriteLiteral(" name=\"password2\"");

            WriteLiteral(" id=\"password2\"");

            WriteLiteral(" value=\"\"");

            WriteAttribute("placeholder", " placeholder=\"", "\"", new System.Tuple<string, object, bool>[] {
                System.Tuple.Create<string, object, bool>("", Localizations.LocalizingLanguage.REINPUT_PASSWORD, false)
            });

            WriteLiteral(" oninput=\"OnInput(event)\"");

            WriteLiteral(" />\r\n\t\t</div>\r\n\t\t<div");

            WriteLiteral(" class=\"inputArea\"");

            WriteLiteral(" style=\"margin-top: 0.4rem;\"");

            WriteLiteral(">\r\n\t\t\t<input");

            WriteLiteral(" type=\"submit\"");

            WriteLiteral(" name=\"OK\"");

            WriteLiteral(" id=\"OK\"");

            WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[] {
                System.Tuple.Create<string, object, bool>("", Localizations.LocalizingLanguage.DONE, false)
            });

            WriteLiteral(" onclick=\"OnResetPasswordClick()\"");

            WriteLiteral(">\r\n\t\t</div>\r\n\t</div>\r\n\r\n\t<script");

            WriteLiteral(" type=\"text/javascript\"");

            WriteLiteral(">\r\n\r\n        mui.init();\r\n\r\n        function OnInput(event) {\r\n            passw" +
"ord1 = $(\"#password1\").val();\r\n            password2 = $(\"#password2\").val();\r\n\r\n            " +
"if ((password1.length < 6) || (password2.length < 6) || (password1.length > 20) || (password2.le" +
"ngth > 20)) {\r\n                mui.toast(\'The length of the password must between 6 and 20 char " +
"or/and digit.\');\r\n                return;\r\n            }\r\n\r\n            if (password1 != \"\" && " +
"password2 != \"\" && password1 == password2 && (password1.length >= 6) && (password1.length <= 20))" +
" {\r\n                $(\"#OK\").css(\"cssText\", \"background-color:#0066CC!important\")\r\n            }" +
"\r\n            else {\r\n                $(\"#OK\").css(\"cssText\", \"background-color:#E0E0E0!importan" +
"t\")\r\n            }\r\n        }\r\n\r\n        function OnResetPasswordClick() {\r\n\r\n            var " +
"password1 = $(\"#password1\").val()\r\n            var password2 = $(\"#password2\").val()\r\n\r\n        " +
"    if ((password1.length < 6) || (password2.length < 6) || (password1.length > 20) || (password2" +
".length > 20)) {\r\n                mui.toast(\'The length of the password must between 6 and 20 cha" +
"r or/and digit.\');\r\n                return;\r\n            }\r\n\r\n            if (password1 != passw" +
"ord2) {\r\n                mui.toast(\'Two input password is not consistent.\');\r\n                retu" +
"rn;\r\n            }\r\n\r\n            var FAccountName = \'");

            Write(((Lanmevan.GarriLio.Foundation.BaseUserModel)Model).AccountName);

            WriteLiteral("\';\r\n            var FAccountType = \'");

            Write(Model.AccountType);

            WriteLiteral("\';\r\n            location.href = \"hybrid:DidResetPasswordAction?password=\" + encodeURIComponent(pas" +
"sword1) + \"&account_name=\" + encodeURIComponent(FAccountName) + \"&account_type=\" + FAccountType;\r\n        }\r\n\r\n\t</scr" +
"ipt>\r\n</body>\r\n\r\n</html>");
        }
    }
}
#pragma warning restore 1591
