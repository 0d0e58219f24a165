namespace com.GarriLio.DravoRia.Views
{
using System;
using Lanmevan.GarriLio.Foundation;
using com.GarriLio.DravoRia.Localizations;

[System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.2.0.91")]
public class RecoveryAccountNameView : RecoveryAccountNameViewBase
{
public Lanmevan.GarriLio.Foundation.AccountModel Model { get; set; }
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
"\tnav {\r\n\t\t\twidth: 100%;\r\n\t\t\theight: 0.7rem;\r\n\t\t\tbackground-color: #0066CC;\r\n\t\t\tpo" +
"sition: fixed;\r\n\t\t\ttop: 0;\r\n\t\t\tz-index: 21;\r\n\t\t}\r\n\r\n\t\tul li {\r\n\t\t\tlist-style: no" +
"ne;\r\n\t\t}\r\n\r\n\t\t.back {\r\n\t\t\tdisplay: block;\r\n\t\t\tfloat: left;\r\n\t\t\twidth: 0.16rem;\r" +
"\n\t\t\theight: 0.16rem;\r\n\t\t\tbackground-image: url(images/back@3x.png);\r\n\t\t\tbackground-size:" +
" 100% 100%;\r\n\t\t\tmargin-left: 0.12rem;\r\n\t\t\tmargin-top: 0.1rem;\r\n\t\t}\r\n\r\n\t\t.na" +
"v-title {\r\n\t\t\twidth: 0.3rem;\r\n\t\t\theight: 0.2rem;\r\n\t\t\tcolor: white;\r\n\t\t\tdisplay: b" +
"lock;\r\n\t\t\tfloat: left;\r\n\t\t\tfont-size: 0.15rem;\r\n\t\t\tposition: absolute;\r\n\t\t\tl" +
"eft: 50%;\r\n\t\t\tmargin-left: -0.15rem;\r\n\t\t}\r\n\r\n\t\t.content {\r\n\t\t\twidth: 100%;\r\n" +
"\t\t\tpadding: 0.15rem 0.15rem 0rem 0.15rem;\r\n\t\t}\r\n\r\n\t\t.inputArea {\r\n\t\t\twidth: 100" +
"%;\r\n\t\t\theight: 0.4rem;\r\n\t\t}\r\n\r\n\t\t#verifyvtNumber {\r\n\t\t\twidth: 70%;\r\n\t\t}\r\n\r\n\t\t" +
"input {\r\n\t\t\tbackground-color: #E0E0E0 !important;\r\n\t\t\tfont-size: 0.16rem;\r\n\t\t\tborde" +
"r-radius: 6px !important;\r\n\t\t\tdisplay: inline-block;\r\n\t\t\theight: 0.4rem !important;\r\n\t\t" +
"\tpadding-left: 0.1rem;\r\n\t\t\tpadding-right: 0.1rem;\r\n\t\t}\r\n\r\n\t\t#next {\r\n\t\t\twidth: 1" +
"00%;\r\n\t\t\theight: 0.4rem;\r\n\t\t\tborder: none;\r\n\t\t\tbackground-color: #BBBBBB;\r\n\t\t\t" +
"font-size: 0.16rem;\r\n\t\t}\r\n\r\n\t\t#getNumber {\r\n\t\t\theight: 0.4rem;\r\n\t\t\tmargin-left: 0" +
".1rem;\r\n\t\t\tfloat: right;\r\n\t\t\tbackground-color: white !important;\r\n\t\t\tborder: none;\r\n" +
"\t\t\tposition: absolute;\r\n\t\t}\r\n\r\n\t\t.backArea {\r\n\t\t\twidth: 0.4rem;\r\n\t\t\theight: 0." +
"4rem;\r\n\t\t\tfloat: left;\r\n\t\t\tmargin-left: 0.12rem;\r\n\t\t\tmargin-top: -0.1rem;\r\n\t\t}\r\n" +
"\t</style>\r\n</head>\r\n\r\n<body>\r\n\t<div");

WriteLiteral(" class=\"content\"");

WriteLiteral(">\r\n\t\t<div");

WriteLiteral(" id=\"description\"");

WriteLiteral(" style=\"width: 100%;height: 0.4rem;line-height: 0.4rem;font-size: 0.16rem;\"");

WriteLiteral(">\r\n");

WriteLiteral("\t\t\t");
            
            #line 200 "..\..\Views\RecoveryAccountNameView.cshtml"
          Write(LocalizingLanguage.SEND_VERIFICATION_CODE);

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t</div>\r\n\t\t<div");

WriteLiteral(" class=\"inputArea\"");

WriteLiteral(">\r\n\t\t\t<input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"verifyvtNumber\"");

WriteLiteral(" id=\"verifyvtNumber\"");

WriteLiteral(" value=\"\"");

WriteAttribute("placeholder", " placeholder=\"", "\"", new System.Tuple<string, object, bool>[] {
new System.Tuple<string, object, bool>("", LocalizingLanguage.INPUT_VERIFICATION_CODE, false)
});

WriteLiteral(" oninput=\"OnInput(event)\"");

WriteLiteral(" />\r\n\t\t\t<!--<span id=\"getNumber\"></span>-->\r\n\t\t\t<input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" name=\"\"");

WriteLiteral(" id=\"getNumber\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[] {
new System.Tuple<string, object, bool>("", LocalizingLanguage.GET_VERIFICATION_CODE, false)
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
new System.Tuple<string, object, bool>("", LocalizingLanguage.NEXT, false)
});

WriteLiteral(" onclick=\"OnVerifyCaptchaClick()\"");

WriteLiteral(">\r\n\t\t</div>\r\n\t</div>\r\n\t<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n\r\n\t    var wait = 60;\r\n\t    function time( o ) {\r\n\r\n\t\t    if ( wait == 0 " +
") {\r\n\t\t\t    o.attr( \"disabled\",false );\r\n\t\t\t\t    $( \"#getNumber\" ).attr( \"value\", \"");

WriteLiteral(LocalizingLanguage.GET_VERIFICATION_CODE);

WriteLiteral("\");\r\n\t\t\t    wait = 60;\r\n\t\t    } else {\r\n\t\t\t    o.attr( \"disabled\", true );\r" +
"\n\t\t\t\t    $( \"#getNumber\" ).attr( \"value\", \"");

WriteLiteral(LocalizingLanguage.WAITING);

WriteLiteral(" (\" + wait + \")\" );\r\n\t\t\t    wait--;\r\n\t\t\t    setTimeout( function () { time( o " +
") }, 1000 );\r\n\t\t    }\r\n\t    }\r\n\r\n        function OnRequestCaptchaClick() {\r\n\t\ttim" +
"e( $( \"#getNumber\" ) );\r\n\t\t$( \"#next\" ).attr( \"disable\" );\r\n\t\t$( \"#getNumber\" ).attr( " +
"\"disable\" );\r\n            location.href = \"hybrid:DidRequestCaptchaCodeAction?accoun" +
"t_name=");

            
            #line 278 "..\..\Views\RecoveryAccountNameView.cshtml"
                                                                                                WriteLiteral(Uri.EscapeDataString(Model.AccountName ?? ""));

            
            #line default
            #line hidden
WriteLiteral("&account_type=");

            
            #line 278 "..\..\Views\RecoveryAccountNameView.cshtml"
                                                                                                               Write(Model.AccountType);

            
            #line default
            #line hidden
WriteLiteral("\";\r\n        }\r\n\r\n        function OnInput(event) {\r\n            var verifyv" +
"tNumber = $(\"#verifyvtNumber\").val()\r\n\r\n            if (verifyvtNumber != \"\") {\r\n        " +
"        $(\"#next\").css(\"cssText\", \"background-color:#0066CC!important\")\r\n            }\r\n    " +
"        else {\r\n                $(\"#next\").css(\"cssText\", \"background-color:#E0E0E0!import" +
"ant\")\r\n            }\r\n        }\r\n\r\n        function OnVerifyCaptchaClick() {\r\n            " +
"var FCaptchaCode = $(\"#verifyvtNumber\").val()\r\n            location.href = \'hybrid:DidRecove" +
"ryCaptchaCodeAction?code=\' + FCaptchaCode + \"&account_name=");

            
            #line 291 "..\..\Views\RecoveryAccountNameView.cshtml"
                                                                                                         WriteLiteral(Uri.EscapeDataString(Model.AccountName ?? ""));

            
            #line default
            #line hidden
WriteLiteral("&account_type=");

            
            #line 291 "..\..\Views\RecoveryAccountNameView.cshtml"
                                                                                                                        Write(Model.AccountType);

            
            #line default
            #line hidden
WriteLiteral("\";\r\n        }\r\n\t</script>\r\n</body>\r\n</html>");

        }
    }
}
#pragma warning restore 1591
