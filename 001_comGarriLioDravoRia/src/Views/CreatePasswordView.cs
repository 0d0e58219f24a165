namespace com.GarriLio.DravoRia.Views
{
    using System;
    
    #line 2 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"
using Lanmevan.GarriLio.Foundation;

#line default
#line hidden
    
    #line 2 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"
using com.GarriLio.DravoRia.Localizations;

#line default
#line hidden
    
    #line 1 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"
using System;

#line default
#line hidden
    
    #line 2 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"

#line default
#line hidden
    
    #line 3 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"

#line default
#line hidden
    
    #line 4 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"

#line default
#line hidden
    
    #line 5 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"
using Newtonsoft.Json;

#line default
#line hidden
    
    #line 8 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"
using Microsoft.AppCenter;

#line default
#line hidden
    
    #line 9 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"
using Microsoft.AppCenter.Analytics;

#line default
#line hidden
    
    #line 10 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"
using Microsoft.AppCenter.Crashes;

#line default
#line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.2.0.91")]
    public class CreatePasswordView : CreatePasswordViewBase
    {
public AccountModel Model { get; set; }
#line hidden
#line hidden
        public override void Execute()
        {
WriteLiteral(@"<!doctype html>
<html>
<head>
	<meta charset=""UTF-8"">
	<title></title>
	<meta name=""viewport"" content=""width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scalable=no"" />
	<link href=""css/mui.css"" rel=""stylesheet"" />

	<script src=""js/jquery.min.js""></script>
	<script src=""js/mui.min.js""></script>

	<style type=""text/css"">
		/*320px布局*/
		html {
			font-size: 100px;
		}

		body {
			font-size: 0.14rem /*实际相当于14px*/
		}
		/* iphone 6 */
		");
WriteLiteral(@"@media (min-device-width : 375px) and (max-device-width : 667px) and (-webkit-min-device-pixel-ratio : 2) {
			html {
				font-size: 117.1875px;
			}
		}
		/* iphone6 plus */
		");
WriteLiteral(@"@media (min-device-width : 414px) and (max-device-width : 736px) and (-webkit-min-device-pixel-ratio : 3) {
			html {
				font-size: 129.375px;
			}
		}
		/* ipad */
		");
WriteLiteral(@"@media (min-device-width : 768px) and (max-device-width : 1024px)and (-webkit-min-device-pixel-ratio : 2) {
			html {
				font-size: 200px;
			}
		}

		nav {
			width: 100%;
			height: 0.7rem;
			background-color: #0066CC;
			position: fixed;
			top: 0;
			z-index: 21;
		}

		ul li {
			list-style: none;
		}

		.back {
			display: block;
			float: left;
			width: 0.16rem;
			height: 0.16rem;
			background-image: url(images/back@3x.png);
			background-size: 100% 100%;
			margin-left: 0.2rem;
			margin-top: 0.1rem;
		}

		.nav-title {
			width: 0.3rem;
			height: 0.2rem;
			color: white;
			display: block;
			float: left;
			font-size: 0.15rem;
			position: absolute;
			left: 50%;
			margin-left: -0.15rem;
		}

		.content {
			width: 100%;
			padding: 0.15rem 0.15rem 0rem 0.15rem;
		}

		.inputArea {
			width: 100%;
			height: 0.4rem;
		}

		input {
			background-color: #E0E0E0 !important;
			font-size: 0.16rem;
			border-radius: 6px !important;
			display: block;
			height: 0.4rem !important;
			padding-left: 0.1rem;
			padding-right: 0.1rem;
		}

		#OK {
			width: 100%;
			height: 0.4rem;
			border: none;
			background-color: #BBBBBB;
			font-size: 0.16rem;
		}

		.backArea {
			width: 0.7rem;
			height: 0.4rem;
			float: left;
			margin-top: -0.1rem;
		}
	</style>
</head>

<body>
	<div class=""content"">
		<div class=""inputArea"">
			<input type=""password"" name=""password1"" id=""password1"" value=""""");
#line 145 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"
                                                   WriteAttribute("placeholder", " placeholder=\"", "\"", Tuple.Create<string, object, bool>("", LocalizingLanguage.INPUT_PASSWORD, false));

#line default
#line hidden
WriteLiteral(" oninput=\"OnInput (event)\" />\r\n\t\t</div>\r\n\t\t<div class=\"inputArea\" style=\"margin-" +
"top: 0.2rem;\">\r\n\t\t\t<input type=\"password\" name=\"password2\" id=\"password2\" value=\"\"");
#line 148 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"
                                                                  WriteAttribute("placeholder", " placeholder=\"", "\"", Tuple.Create<string, object, bool>("", LocalizingLanguage.REINPUT_PASSWORD, false));

#line default
#line hidden
WriteLiteral(" oninput=\"OnInput(event)\" />\r\n\t\t</div>\r\n\t\t<div class=\"inputArea\" style=\"margin-to" +
"p: 0.4rem;\">\r\n\t\t\t<input type=\"submit\" name=\"OK\" id=\"OK\"");
#line 150 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"
                                               WriteAttribute("value", " value=\"", "\"", Tuple.Create<string, object, bool>("", LocalizingLanguage.DONE, false));

#line default
#line hidden
WriteLiteral(" onclick=\"OnRegisterAccountClick()\">\r\n\t\t</div>\r\n\t</div>\r\n\r\n\t<script type=\"text/javascri" +
"pt\">\r\n\r\n\t\tmui.init();\r\n\t\tfunction OnInput(event) {\r\n\t\t\tpassword1 = $(\"#password1\")" +
".val()\r\n\t\t\tpassword2 = $(\"#password2\").val()\r\n\r\n\t\t\tif (password1 != \"\" && pas" +
"sword2 != \"\" && password1 == password2) {\r\n\t\t\t\t$(\"#OK\").css(\"cssText\", \"backgro" +
"und-color:#0066CC!important\")\r\n\t\t\t}\r\n\t\t\telse {\r\n\t\t\t\t$(\"#OK\").css(\"cssText\", " +
"\"background-color:#E0E0E0!important\")\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\tfunction OnRegisterAcco" +
"untClick() {\r\n\t\t\tvar password1 = $(\"#password1\").val()\r\n\t\t\tvar password2 = $(\"#pa" +
"ssword2\").val()\r\n\t\t\tif (password1 == \"\") return;\r\n\t\t\tif (password1 != password2) {\r\n\t\t\t\tmui.toast(\'");
#line 178 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"
                 Write(LocalizingLanguage.PASSWORD_NOT_CONSISTENT);

#line default
#line hidden
WriteLiteral("\');\r\n\t\t\t\treturn;\r\n\t\t\t}\r\n\t\t\tlocation.href = \'hybrid:DidRegisterAccountActio" +
"n?password=\' + encodeURIComponent(password1) + \'&account_name=");
#line 181 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"
                                                                                             WriteLiteral(Uri.EscapeDataString(Model.AccountName ?? ""));

#line default
#line hidden
WriteLiteral("&account_type=");
#line 181 "..\..\Reference\Resources\Views\CreatePasswordView.cshtml"
                                                                                                                     Write(Model.AccountType);

#line default
#line hidden
WriteLiteral("\';\r\n\t\t}\r\n\t</script>\r\n</body>\r\n</html>");
        }
    }
}
#pragma warning restore 1591
