namespace com.GarriLio.DravoRia.Views
{
	using System;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.2.0.91")]
	public class ShareView : ShareViewBase
	{
        public Lanmevan.GarriLio.Foundation.Mongo.ShareModel Model { get; set; }
        public override void Execute() {
WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n\r\n<head>\r\n\t<meta");

WriteLiteral(" charset=\"UTF-8\"");

WriteLiteral(">\r\n\t<title></title>\r\n\t<meta");

WriteLiteral(" name=\"viewport\"");

WriteLiteral(" content=\"width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-sc" +
"alable=no\"");

WriteLiteral(" />\r\n\t<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(" src=\"js/flexible.js\"");

WriteLiteral(">\r\n\t</script>\r\n\t<link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(" href=\"css/mui.css\"");

WriteLiteral(" />\r\n\t<link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(" href=\"css/style.css\"");

WriteLiteral(" />\r\n\t<style");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(">\r\n\t\t.center {\r\n\t\t\tmargin: 0 1%;\r\n\t\t}\r\n\r\n\t\thr {\r\n\t\t\tcolor: #cbcbcb;\r\n\t\t}\r\n\r\n\t\t" +
".share {\r\n\t\t\twidth: 90%;\r\n\t\t\tmargin: 0 5%;\r\n\t\t\theight: 5rem;\r\n\t\t}\r\n\r\n\t\t\t.share s" +
"pan {\r\n\t\t\t\tfloat: left;\r\n\t\t\t\twidth: 25%;\r\n\t\t\t\tdisplay: inline-block;\r\n\t\t\t\tma" +
"rgin-top: 0.7rem;\r\n\t\t\t}\r\n\r\n\t\t\t.share img {\r\n\t\t\t\twidth: 1.7rem;\r\n\t\t\t\theight: 1.7re" +
"m;\r\n\t\t\t}\r\n\r\n\t\t#__cancel {\r\n\t\t\twidth: 100%;\r\n\t\t\theight: 0.4rem;\r\n\t\t\tborder: none" +
";\r\n\t\t\tbackground-color: #BBBBBB;\r\n\t\t\tfont-size: 0.16rem;\r\n\t\t}\r\n\t</style>\r\n</head>\r\n\r\n" +
"<body");

WriteLiteral(" style=\"background: #F8F6FB;\"");

WriteLiteral(">\r\n\t<div");

WriteLiteral(" style=\"background: white;text-align: center;\"");

WriteLiteral(">\r\n\t\t<div>\r\n\t\t\t<div");

WriteLiteral(" class=\"share\"");

WriteLiteral(">\r\n\t\t\t\t<span");

WriteLiteral(" id=\"weichat\"");

WriteLiteral(">\r\n\t\t\t\t\t<img");

WriteLiteral(" src=\"images/wechat_friend@3x.png\"");

WriteLiteral(" width=\"18%\"");

WriteLiteral(" height=\"18%\"");

WriteAttribute("onclick", " onclick=\"", "\"", new System.Tuple<string, object, bool>[] {
    System.Tuple.Create<string, object, bool>("", (object)"CSharpObjectBridge.DidShareWechatWithTitle(\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.ArticleId), false),
    System.Tuple.Create<string, object, bool>("", (object)"\',", true),
    System.Tuple.Create<string, object, bool>(" ", (object)"\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.ContentUrl), false),
    System.Tuple.Create<string, object, bool>("", (object)"\',", true),
    System.Tuple.Create<string, object, bool>(" ", (object)"\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.Title), false),
    System.Tuple.Create<string, object, bool>("", (object)"\')", true)
});

WriteLiteral(" />\r\n\t\t\t\t</span>\r\n\t\t\t\t<span");

WriteLiteral(" id=\"qq\"");

WriteLiteral(">\r\n\t\t\t\t\t<img");

WriteLiteral(" src=\"images/qq_friend@3x.png\"");

WriteLiteral(" width=\"18%\"");

WriteLiteral(" height=\"18%\"");

WriteAttribute("onclick", " onclick=\"", "\"", new System.Tuple<string, object, bool>[] {
    System.Tuple.Create<string, object, bool>("", (object)"CSharpObjectBridge.DidShareQQWithTitle(\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.ArticleId), false),
    System.Tuple.Create<string, object, bool>("", (object)"\',", true),
    System.Tuple.Create<string, object, bool>(" ", (object)"\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.ContentUrl), false),
    System.Tuple.Create<string, object, bool>("", (object)"\',", true),
    System.Tuple.Create<string, object, bool>(" ", (object)"\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.Title), false),
    System.Tuple.Create<string, object, bool>("", (object)"\')", true)
});

WriteLiteral(" />\r\n\t\t\t\t</span>\r\n\t\t\t\t<span");

WriteLiteral(" id=\"talnenex\"");

WriteLiteral(">\r\n\t\t\t\t\t<img");

WriteLiteral(" src=\"images/talnenex@3x.png\"");

WriteLiteral(" width=\"18%\"");

WriteLiteral(" height=\"18%\"");

WriteAttribute("onclick", " onclick=\"", "\"", new System.Tuple<string, object, bool>[] {
    System.Tuple.Create<string, object, bool>("", (object)"CSharpObjectBridge.DidShareTalnenexWithTitle(\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.ArticleId), false),
    System.Tuple.Create<string, object, bool>("", (object)"\',", true),
    System.Tuple.Create<string, object, bool>(" ", (object)"\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.ContentUrl), false),
    System.Tuple.Create<string, object, bool>("", (object)"\',", true),
    System.Tuple.Create<string, object, bool>(" ", (object)"\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.Title), false),
    System.Tuple.Create<string, object, bool>("", (object)"\')", true)
});

WriteLiteral(" />\r\n\t\t\t\t</span>\r\n\t\t\t\t");

WriteLiteral("\r\n\t\t\t\t<span");

WriteLiteral(" id=\"Twitter\"");

WriteLiteral(">\r\n\t\t\t\t\t<img");

WriteLiteral(" src=\"images/twitter@3x.png\"");

WriteLiteral(" width=\"18%\"");

WriteLiteral(" height=\"18%\"");

WriteAttribute("onclick", " onclick=\"", "\"", new System.Tuple<string, object, bool>[] {
    System.Tuple.Create<string, object, bool>("", (object)"CSharpObjectBridge.DidShareTwitterWithTitle(\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.ArticleId), false),
    System.Tuple.Create<string, object, bool>("", (object)"\',", true),
    System.Tuple.Create<string, object, bool>(" ", (object)"\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.ContentUrl), false),
    System.Tuple.Create<string, object, bool>("", (object)"\',", true),
    System.Tuple.Create<string, object, bool>(" ", (object)"\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.Title), false),
    System.Tuple.Create<string, object, bool>("", (object)"\')", true)
});

WriteLiteral(" />\r\n\t\t\t\t</span>\r\n\t\t\t\t<span");

WriteLiteral(" id=\"google\"");

WriteLiteral(">\r\n\t\t\t\t\t<img");

WriteLiteral(" src=\"images/google@3x.png\"");

WriteLiteral(" width=\"18%\"");

WriteLiteral(" height=\"18%\"");

WriteAttribute("onclick", " onclick=\"", "\"", new System.Tuple<string, object, bool>[] {
    System.Tuple.Create<string, object, bool>("", (object)"CSharpObjectBridge.DidShareGoogleWithTitle(\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.ArticleId), false),
    System.Tuple.Create<string, object, bool>("", (object)"\',", true),
    System.Tuple.Create<string, object, bool>(" ", (object)"\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.ContentUrl), false),
    System.Tuple.Create<string, object, bool>("", (object)"\',", true),
    System.Tuple.Create<string, object, bool>(" ", (object)"\'", true),
    System.Tuple.Create<string, object, bool>("", (object)JsString(Model.Data.Title), false),
    System.Tuple.Create<string, object, bool>("", (object)"\')", true)
});

WriteLiteral(" />\r\n\t\t\t\t</span>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t<div");

WriteLiteral(" style=\"position: relative; height: 2.5rem;vertical-align: middle;\"");

WriteLiteral(">\r\n\t\t\t<input");

WriteLiteral(" style=\"height: 2.5rem;background-color: white;color: #0066CC;font-size: 0.7rem;\"");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"__cancel\"");

WriteLiteral(" id=\"__cancel\"");

WriteAttribute("value", " value=\"", "\"", new System.Tuple<string, object, bool>[] {
    System.Tuple.Create<string, object, bool>("", (object)com.GarriLio.DravoRia.Localizations.LocalizingLanguage.CANCEL, false)
});

WriteLiteral(" onclick=\"CSharpObjectBridge.DidCancel()\"");

WriteLiteral(" />\r\n\t\t</div>\r\n\t</div>\r\n</body>\r\n\r\n</html>");

        }

        private static string JsString(object value)
        {
            if (value == null)
                return null;
            var text = Convert.ToString(value);
            var sb = new System.Text.StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c < 0x20 || c == '\'' || c == '"' || c == '\\' || c == '<' || c == '>' || c == '&' || c == '\u2028' || c == '\u2029')
                    sb.Append("\\u").Append(((int)c).ToString("x4"));
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
#pragma warning restore 1591
