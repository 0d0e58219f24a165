namespace com.GarriLio.DravoRia.Views{
    #line 1 "X:\Publics\com.GarriLio.DravoRia\com.GarriLio.DravoRia\Views\ForgetPasswordView.cshtml"

#line default
#line hidden
    
    #line 2 "X:\Publics\com.GarriLio.DravoRia\com.GarriLio.DravoRia\Views\ForgetPasswordView.cshtml"

#line default
#line hidden
    
    #line 3 "X:\Publics\com.GarriLio.DravoRia\com.GarriLio.DravoRia\Views\ForgetPasswordView.cshtml"
    using Lanmevan.GarriLio.Foundation;

#line default
#line hidden
    
    #line 4 "X:\Publics\com.GarriLio.DravoRia\com.GarriLio.DravoRia\Views\ForgetPasswordView.cshtml"
    using Newtonsoft.Json.Linq;

#line default
#line hidden
    
    #line 5 "X:\Publics\com.GarriLio.DravoRia\com.GarriLio.DravoRia\Views\ForgetPasswordView.cshtml"

#line default
#line hidden
    
    #line 6 "X:\Publics\com.GarriLio.DravoRia\com.GarriLio.DravoRia\Views\ForgetPasswordView.cshtml"
    using System.Web;

#line default
#line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.2.0.91")]
    public class ForgetPasswordView : ForgetPasswordViewBase {
#line hidden
        
        #line 11 "X:\Publics\com.GarriLio.DravoRia\com.GarriLio.DravoRia\Views\ForgetPasswordView.cshtml"
 
    public ProfileModel Model { get; set; }

#line default
#line hidden
        
        #line 14 "X:\Publics\com.GarriLio.DravoRia\com.GarriLio.DravoRia\Views\ForgetPasswordView.cshtml"
       
    public override void Execute() {

#line default
#line hidden
        
        #line 15 "X:\Publics\com.GarriLio.DravoRia\com.GarriLio.DravoRia\Views\ForgetPasswordView.cshtml"
 
        WriteLiteral("<!doctype html>\r\n<html>\r\n\r\n<head>\r\n\t<meta charset=\"UTF-8\">\r\n\t<title></title>\r\n" +
                        "\t<meta name=\"viewport\" content=\"width=device-width,initial-scale=1,minimum-scale=" +
                        "1,maximum-scale=1,user-scalable=no\" />\r\n\t<link href=\"css/mui.css\" rel=\"styleshee" +
                        "t\" />\r\n\r\n\t<script src=\"js/jquery.min.js\"></script>\r\n\t<script src=\"js/mui.min.js\"" +
                        "></script>\r\n\r\n\t<style type=\"text/css\">\r\n\t\t/*320px布局*/\r\n\t\thtml {\r\n\t\t\tfont-size" +
                        ": 100px;\r\n\t\t}\r\n\r\n\t\tbody {\r\n\t\t\tfont-size: 0.14rem /*实际相当于14px*/\r\n\t\t}\r\n\t\t/* iphone 6 */" +
                        "\r\n\t\t@media (min-device-width : 375px) and (max-device-width : 667px) and (-webkit-min-devic" +
                        "e-pixel-ratio : 2) {\r\n\t\t\thtml {\r\n\t\t\t\tfont-size: 117.1875px;\r\n\t\t\t}\r\n\t\t}\r\n\t\t/* iphone" +
                        "6 plus */\r\n\t\t@media (min-device-width : 414px) and (max-device-width : 736px) a" +
                        "nd (-webkit-min-device-pixel-ratio : 3) {\r\n\t\t\thtml {\r\n\t\t\t\tfont-size: 129.375px;\r\n" +
                        "\t\t\t}\r\n\t\t}\r\n\t\t/* ipad */\r\n\t\t@media (min-device-width : 768px) and (max-device-width : 10" +
                        "24px)and (-webkit-min-device-pixel-ratio : 2) {\r\n\t\t\thtml {\r\n\t\t\t\tfont-size: 200px;\r" +
                        "\n\t\t\t}\r\n\t\t}\r\n\r\n\t\tnav {\r\n\t\t\twidth: 100%;\r\n\t\t\theight: 0.7rem;\r\n\t\t\tbackground-color: #0066CC;\r\n" +
                        "\t\t\tposition: fixed;\r\n\t\t\ttop: 0;\r\n\t\t\tz-index: 21;\r\n\t\t}\r\n\r\n\t\tul li {\r\n\t\t\tlist-style: none;\r\n" +
                        "\t\t}\r\n\r\n\t\t.back {\r\n\t\t\tdisplay: block;\r\n\t\t\tfloat: left;\r\n\t\t\twidth: 0.16rem;\r\n\t\t\theight: 0.16rem;\r\n" +
                        "\t\t\tbackground-image: url(images/back@3x.png);\r\n\t\t\tbackground-size: 100% 100%;\r\n" +
                        "\t\t\tmargin-left: 0.2rem;\r\n\t\t\tmargin-top: 0.1rem;\r\n\t\t}\r\n\r\n\t\t.nav-title {\r\n\t\t\twidth: 100%;\r\n" +
                        "\t\t\theight: 0.2rem;\r\n\t\t\tcolor: white;\r\n\t\t\tdisplay: block;\r\n\t\t\tfloat: left;\r\n" +
                        "\t\t\tfont-size: 0.15rem;\r\n\t\t\tposition: absolute;\r\n\t\t\ttext-align: center;\r\n\t\t}\r\n\r\n" +
                        "\t\t.content {\r\n\t\t\twidth: 100%;\r\n\t\t\tpadding: 0.15rem 0.15rem 0rem 0.15rem;\r\n\t\t}\r\n\r\n" +
                        "\t\t.inputArea {\r\n\t\t\twidth: 100%;\r\n\t\t\theight: 0.4rem;\r\n\t\t}\r\n\r\n\t\tinput {\r\n" +
                        "\t\t\tbackground-color: #E0E0E0 !important;\r\n\t\t\tfont-size: 0.16rem;\r\n\t\t\tborder-radius: 6px !important;\r\n" +
                        "\t\t\tdisplay: block;\r\n\t\t\theight: 0.4rem !important;\r\n\t\t\tpadding-left: 0.1rem;\r\n" +
                        "\t\t\tpadding-right: 0.1rem;\r\n\t\t}\r\n\r\n\t\t#next {\r\n\t\t\twidth: 100%;\r\n\t\t\theight: 0.4rem;\r\n" +
                        "\t\t\tborder: none;\r\n\t\t\tbackground-color: #BBBBBB;\r\n\t\t\tfont-size: 0.16rem;\r\n\t\t}\r\n\r\n" +
                        "\t\t.backArea {\r\n\t\t\twidth: 0.7rem;\r\n\t\t\theight: 0.5rem;\r\n\t\t\tposition: absolute;\r\n" +
                        "\t\t\tz-index: 99;\r\n\t\t\tmargin-top: -0.1rem;\r\n\t\t}\r\n\t</style>\r\n</head>\r\n<body>\r\n" +
                        "\t<div class=\"content\">\r\n\t\t<div class=\"inputArea\">\r\n\t\t\t<input" +
                        " type=\"text\" name=\"phoneNumber\" id=\"phoneNumber\" value=\"\" placeholder=\"");
        
        #line 57 "X:\Publics\com.GarriLio.DravoRia\com.GarriLio.DravoRia\Views\ForgetPasswordView.cshtml"
                                                                                 Write(Localizations.LocalizingLanguage.INPUT_EMAIL);

        
        #line default
        #line hidden
        WriteLiteral("\" />\r\n\t\t</div>\r\n\t\t<div class=\"inputArea\" style=\"margin-top: 0.2rem;\">\r\n\t\t\t<input" +
                        " type=\"submit\" name=\"next\" id=\"next\" value=\"");
        
        #line 60 "X:\Publics\com.GarriLio.DravoRia\com.GarriLio.DravoRia\Views\ForgetPasswordView.cshtml"
                                                                        Write(Localizations.LocalizingLanguage.NEXT);

        
        #line default
        #line hidden
        WriteLiteral("\">\r\n\t\t</div>\r\n\t</div>\r\n\t<script type=\"text/javascript\">\r\n\r\n\t\tmui.init();\r\n\r\n" +
                        "\t\t$('#phoneNumber').bind('input propertychange', function () {\r\n" +
                        "\t\t\tvar phoneNumber = $(\"#phoneNumber\").val()\r\n\r\n\t\t\tif (phoneNumber != \"\") {\r\n" +
                        "\t\t\t\t$(\"#next\").css(\"cssText\", \"background-color:#0066CC!important\")\r\n\t\t\t}\r\n\t\t\telse {\r\n" +
                        "\t\t\t\t$(\"#next\").css(\"cssText\", \"background-color:#E0E0E0!important\")\r\n\t\t\t}\r\n\t\t});\r\n\r\n" +
                        "\t\tdocument.getElementById('next').addEventListener('tap', function () {\r\n" +
                        "\t\t\tvar accountName = $(\"#phoneNumber\").val();\r\n" +
                        "\t\t\tlocation.href = 'hybrid:DidRecoveryAccountAction?account_name=' + encodeURIComponent(accountName);\r\n" +
                        "\t\t});\r\n\t</script>\r\n</body>\r\n</html>");
        
        #line 95 "X:\Publics\com.GarriLio.DravoRia\com.GarriLio.DravoRia\Views\ForgetPasswordView.cshtml"
  
    }

#line default
#line hidden
    }
}
