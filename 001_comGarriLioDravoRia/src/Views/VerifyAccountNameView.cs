using com.GarriLio.DravoRia.Localizations;
using Lanmevan.GarriLio.Foundation;
using System;
using System.IO;

namespace com.GarriLio.DravoRia.Views{
    using System;
    using System.IO;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.2.0.91")]
    public class VerifyAccountNameView : VerifyAccountNameViewBase
    {
        public AccountModel Model { get; set; }
        public override void Execute()
            {
                WriteLiteral("<!doctype html>\r\n<html>\r\n\r\n<head>\r\n\t<meta");
                WriteLiteral(" charset=\"UTF-8\"");
                WriteLiteral(">\r\n\t<title></title>\r\n\t<meta");
                WriteLiteral(" name=\"viewport\"");
                WriteLiteral(" content=\"width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scalab" +
        "le=no\"");
                WriteLiteral(" />\r\n\t<link");
                WriteLiteral(" href=\"css/mui.css\"");
                WriteLiteral(" rel=\"stylesheet\"");
                WriteLiteral(" />\r\n\r\n\t<script");
                WriteLiteral(" src=\"js/jquery.min.js\"");
                WriteLiteral("></script>\r\n\t<script");
                WriteLiteral(" src=\"js/mui.min.js\"");
                WriteLiteral("></script>\r\n\r\n\t<style");
                WriteLiteral(" type=\"text/css\"");
                WriteLiteral(">\r\n\t\t/*320px布局*/\r\n\t\thtml {\r\n\t\t\tfont-size: 100px;\r\n\t\t}\r\n\r\n\t\tbody {\r\n\t\t" +
        "\tfont-size: 0.14rem /*实际相当于14px*/\r\n\t\t}\r\n\t\t/* iphone 6 */\r\n\t\t");
                WriteLiteral("@media (min-device-width : 375px) and (max-device-width : 667px) and (-webkit-min-device-pixel" +
        "-ratio : 2) {\r\n\t\t\thtml {\r\n\t\t\t\tfont-size: 117.1875px;\r\n\t\t\t}\r\n\t\t}\r\n\t\t/* iphone" +
        "6 plus */\r\n\t\t");
                WriteLiteral("@media (min-device-width : 414px) and (max-device-width : 736px) and (-webkit-min-device-pixel" +
        "-ratio : 3) {\r\n\t\t\thtml {\r\n\t\t\t\tfont-size: 129.375px;\r\n\t\t\t}\r\n\t\t}\r\n\t\t/* ipad " +
        "*/\r\n\t\t");
                WriteLiteral("@media (min-device-width : 768px) and (max-device-width : 1024px)and (-webkit-min-device-pixel-" +
        "ratio : 2) {\r\n\t\t\thtml {\r\n\t\t\t\tfont-size: 200px;\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\tul li {\r\n\t\t\tlis" +
        "t-style: none;\r\n\t\t}\r\n\r\n\t\t.content {\r\n\t\t\twidth: 100%;\r\n\t\t\tpadding: 0.15rem 0.15rem 0" +
        "rem 0.15rem;\r\n\t\t}\r\n\r\n\t\t.inputArea {\r\n\t\t\twidth: 100%;\r\n\t\t\theight: 0.4rem;\r\n\t\t}\r\n\r\n\t\t#v" +
        "erifyvtNumber {\r\n\t\t\twidth: 70%;\r\n\t\t}\r\n\r\n\t\tinput {\r\n\t\t\tbackground-color: #E0E0E0 !impo" +
        "rtant;\r\n\t\t\tfont-size: 0.16rem;\r\n\t\t\tborder-radius: 6px !important;\r\n\t\t\tdisplay: inline-b" +
        "lock;\r\n\t\t\theight: 0.4rem !important;\r\n\t\t\tpadding-left: 0.1rem;\r\n\t\t\tpadding-right: 0.1rem" +
        ";\r\n\t\t}\r\n\r\n\t\t#next {\r\n\t\t\twidth: 100%;\r\n\t\t\theight: 0.4rem;\r\n\t\t\tborder: none;\r\n\t\t\tbackground-co" +
        "lor: #BBBBBB;\r\n\t\t\tfont-size: 0.16rem;\r\n\t\t}\r\n\r\n\t\t#getNumber {\r\n\t\t\theight: 0.4rem;\r\n\t\t\tmargin-" +
        "left: 0.1rem;\r\n\t\t\tfloat: right;\r\n\t\t\tbackground-color: white !important;\r\n\t\t\tborder: non" +
        "e;\r\n\t\t\tposition: absolute;\r\n\t\t}\r\n\t</style>\r\n</head>\r\n<body>\r\n\t<div");
                WriteLiteral(" class=\"content\"");
                WriteLiteral(">\r\n\t\t<div");
                WriteLiteral(" id=\"description\"");
                WriteLiteral(" style=\"width: 100%;height: 0.4rem;line-height: 0.4rem;font-size: 0.16rem;\"");
                WriteLiteral(">\r\n");

                WriteLiteral("\t\t\t");

                Write(LocalizingLanguage.SEND_VERIFICATION_CODE);

                WriteLiteral("\r\n\t\t</div>\r\n\t\t<div");
                WriteLiteral(" class=\"inputArea\"");
                WriteLiteral(">\r\n\t\t\t<input");
                WriteLiteral(" type=\"text\"");
                WriteLiteral(" name=\"verifyvtNumber\"");
                WriteLiteral(" id=\"verifyvtNumber\"");
                WriteLiteral(" value=\"\"");
                WriteAttribute("placeholder", " placeholder=\"", "\"", new System.Tuple<string, object, bool>[] {
    System.Tuple.Create<string, object, bool>("", LocalizingLanguage.INPUT_VERIFICATION_CODE, false)
});
                WriteLiteral(" oninput=\"OnInput(event)\"");
                WriteLiteral(" />\r\n\t\t\t<!--<span id=\"getNumber\"></span>-->\r\n\t\t\t<input");
                WriteLiteral(" type=\"button\"");
                WriteLiteral(" name=\"\"");
                WriteLiteral(" id=\"getNumber\"");
                WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[] {
    System.Tuple.Create<string, object, bool>("", LocalizingLanguage.GET_VERIFICATION_CODE, false)
});
                WriteLiteral(" onclick=\"OnRequestCaptchaClick()\"");
                WriteLiteral(" />\r\n\t\t</div>\r\n\t\t<div");
                WriteLiteral(" class=\"inputArea\"");
                WriteLiteral(" style=\"margin-top: 0.2rem;\"");
                WriteLiteral(">\r\n\t\t\t<input");
                WriteLiteral(" type=\"submit\"");
                WriteLiteral(" name=\"next\"");
                WriteLiteral(" id=\"next\"");
                WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[] {
    System.Tuple.Create<string, object, bool>("", LocalizingLanguage.NEXT, false)
});
                WriteLiteral(" onclick=\"OnVerifyCaptchaClick()\"");
                WriteLiteral(">\r\n\t\t</div>\r\n\t</div>\r\n\t<script");
                WriteLiteral(" type=\"text/javascript\"");
                WriteLiteral(">\r\n\r\n\t    var wait = 60;\r\n\t\tfunction time(o) {\r\n\t\t\tif (wait == 0) {\r\n\t\t\t\to.a" +
        "ttr(\"disabled\", false);\r\n\t\t\t\t$(\"#getNumber\").attr(\"value\", \"");

                 WriteLiteral(LocalizingLanguage.GET_VERIFICATION_CODE);

                WriteLiteral("\");\r\n\t\t\t\twait = 60;\r\n\t\t\t} else {\r\n\t\t\t\to.attr(\"disabled\", true);\r\n\t\t\t\t$(\"#ge" +
        "tNumber\").attr(\"value\", \"");

                               WriteLiteral(LocalizingLanguage.WAITING);

                WriteLiteral(" (\" + wait + \")\");\r\n\t\t\t\twait--;\r\n\t\t\t\tsetTimeout(function () { time(o) }, 1" +
        "000);\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\tfunction OnRequestCaptchaClick() {\r\n\t\t\ttime($(\"#getNumber\"));\r\n" +
        "\t\t\t$(\"#next\").attr(\"disable\");\r\n\t\t\t$(\"#getNumber\").attr(\"disable\");\r\n\t\t\tlocation.href =" +
        " \"hybrid:DidRequestCaptchaCodeAction?account_name=");

                                                                                             WriteLiteral(Uri.EscapeDataString(Model.AccountName ?? ""));

                WriteLiteral("&account_type=");

                                                                                                               Write(Model.AccountType);

                WriteLiteral("\";\r\n\t\t}\r\n\r\n\t\tfunction OnBackClick() {\r\n\t\t\tlocation.href = \'hybrid:DoBackActio" +
        "n?\';\r\n\t\t}\r\n\r\n\t\tfunction OnInput(event) {\r\n\t\t\tvar verifyvtNumber = $(\"#verifyvtNumber" +
        "\").val()\r\n\r\n\t\t\tif (verifyvtNumber != \"\") {\r\n\t\t\t\t$(\"#next\").css(\"cssText\", \"background-colo" +
        "r:#0066CC!important\")\r\n\t\t\t}\r\n\t\t\telse {\r\n\t\t\t\t$(\"#next\").css(\"cssText\", \"background-color" +
        ":#E0E0E0!important\")\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\tfunction OnVerifyCaptchaClick() {\r\n\t\t\tvar FCaptcha" +
        "Code = $(\"#verifyvtNumber\").val()\r\n\t\t\tlocation.href = \'hybrid:DidVerifyCaptchaCodeAction?co" +
        "de=\' + FCaptchaCode + \"&account_name=");

                                                                                                                                                              WriteLiteral(Uri.EscapeDataString(Model.AccountName ?? ""));

                WriteLiteral("&account_type=");

                                                                                                                                                                                Write(Model.AccountType);

                WriteLiteral("\";\r\n\t\t}\r\n\t</script>\r\n</body>\r\n\r\n</html>");
            }
    }
}
