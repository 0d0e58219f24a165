#pragma warning disable 1591

namespace com.GarriLio.DravoRia.Views
{
    #line 2 "..\..\Views\baak\baakAboutView.cshtml"
    using com.GarriLio.DravoRia.Views;
    
    #line default
    #line hidden
    using Java.Lang;
    
    #line 3 "..\..\Views\baak\baakAboutView.cshtml"
    using com.GarriLio.DravoRia.Localizations;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\baak\baakAboutView.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\baak\baakAboutView.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\baak\baakAboutView.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\baak\baakAboutView.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\baak\baakAboutView.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\baak\baakAboutView.cshtml"
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\baak\baakAboutView.cshtml"
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\baak\baakAboutView.cshtml"
    using global::GarriLio.Localization;
    
    #line default
    #line hidden
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.2.0.91")]
    public class AboutView : AboutViewBase
    {
#line hidden

        public override void Execute()
        {
            WriteLiteral(@"
<!DOCTYPE html>
<html style=""background: #f9f6fc;"">
<head>
	<meta charset=""utf-8"">
	<meta name=""viewport"" content=""width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scalable=no"" />
	<title></title>

	<script type=""text/javascript"" src=""js/flexible.js""></script>

	<link href=""css/mui.css"" rel=""stylesheet"" />
	<link rel=""stylesheet"" type=""text/css"" href=""css/style.css"" />
	<link rel=""stylesheet"" type=""text/css"" href=""css/icons-extra.css"" />
	<style type=""text/css"">
		.about_us_content h4 {
			font-weight: normal;
			color: #0066CC !important;
		}

		.about_us_logo img {
			width: 2rem;
		}

		.xia button {
			width: 60%;
			border-radius: 10px;
			height: 0.9rem;
			padding: 0;
			text-align: center;
			margin-left: 20%;
		}
	</style>
</head>
<body>
	<div class=""mui-content about_us_content"">
		<div class=""about_us_logo"">
			<p class=""mui-text-center""><img src=""images/logo@2x.png"" /></p>
			<h4 class=""mui-text-center"">1.0</h4>
		</div>
		<p class=""introduction"">
			“ДЭЛХИЙН ЦАГ”-ийн тухай
		</p>
		<p class=""introduction"">
			1. “ДЭЛХИЙН ЦАГ” хэрэглээний танилцуулга
		</p>
		<p class=""introduction"">
			“ДЭЛХИЙН ЦАГ” бол Хятадын Төв радио телевизийн Хятадын тухай сүүлийн үеийн мэдээ мэдээлэл, дэлхий дахины сонирхолтой үйл явдал, улс төр, эдийн засаг, нийгэм, Хятад хэлний хичээл зэрэг шинэ шинэ мэдээллийг зурагт мэдээ, аудио, видео хэлбэрээр, монгол хэлээр түгээх үйлчилгээний APP юм.
		</p>
		<p class=""introduction"">
			-Хамгийн сүүлийн үеийн мэдээ мэдээлэл
		</p>
		<p class=""introduction"">
			-Хамгийн сонирхолтой үйл хэргийг “ДЭЛХИЙН ЦАГ” танд хүргэх болно.
		</p>
		<p class=""introduction"">
			2. Хятадын олон улсын радио (NWR) 1941 оны 12 дугаар сарын 3-нд байгуулагдсан, Хятадын гадаадад чиглэсэн өргөн нэвтрүүлэг цацдаг үндэсний зэрэглэлийн цорын ганц радио бөгөөд одоо 65 хэлээр дэлхий дахинд мэдээ, мэдээлэл түгээдэг. Монгол хэлээр 9470, 11875, 5915, 5990 Khz үелзлээр нэвтрүүлэг цацаж байна.
		</p>
		<p class=""introduction"">
			3. Олон улсын онлайн сүлжээ (NWR Web) бол Хятадын олон улсын радиогоос эрхлэн явуулдаг төрийн мэдээллийн сүлжээ юм. 1998 оноос ажиллаж эхэлсэн тус сүлжээ одоо 65 хэлээр мэдээлэл түгээж байна. Монгол хэл дээрх хувилбартай http://news.example сайтаар танилцаарай.
		</p>
		<p class=""introduction"">
			4. Хятадын Төв телевиз (CCTV), Хятадын олон улсын Радио(NWR), Төвийн үндэсний радиог(CNR) 2018 оны 3-р сард нэгтгэж Хятадын төв радио телевиз болгосон юм.
		</p>
		<h4 class=""mui-text-center"" id=""shiyongtaiokuan"" style=""color: #0066CC;"" onclick=""OnPrivacy()"">
			");
            Write(com.GarriLio.DravoRia.Localizations.LocalizingLanguage.TITLE_PRIVACY);
            WriteLiteral(@"
		</h4>
		<button type=""button"" style=""background-color:#0066cc;"" class=""mui-btn mui-btn-primary check_btn"" onclick=""OnCheckLatestVersion()"">");
            Write(com.GarriLio.DravoRia.Localizations.LocalizingLanguage.CAPTION_CHECK_VERSION);
            WriteLiteral(@"</button>
		<!--遮罩层-->
		<div class=""mui-backdrop zhezaho "" style=""display: none;"">
			<div class=""check_version"" style=""display: block;"">
				<div class=""shang""><img class=""yun"" src=""images/yunbg.png"" /></div>
				<div class=""xia"">
					<h4 class=""check_new update_title"">升级到新版本</h4>
					<ul class=""new_function"">
						<li>1优化UI版式</li>
						<li>2修复了闪退问题</li>
						<li>3新增学汉语频道</li>
					</ul>
					<button type=""button"" class=""mui-btn mui-btn-primary"">立即更新</button>
				</div><br />
				<p class=""mui-text-center close_icon""><img src=""images/close.png"" class=""close_icon"" /></p>
			</div>
		</div>

		<div style=""height:50px;width:100%;""></div>
	</div>
	<!--zhezhao-->
	<div class=""big_bg mui-backdrop "" style=""display: none;"">
		<div class=""big""></div>
		<div class=""update"">
			<img class=""yun"" src=""images/yunbg.png"" />
			<h4 class=""update_title"">升级到新版本</h4>
			<p class=""update_p"">1.优化UI版式</p>
			<p class=""update_p"">2.修护闪退问题</p>
			<p class=""update_p"">3.新增了学汉语频道</p>
			<button class=""mui-text-center"">
				立即更新
			</button>
			<img class=""close"" src=""images/close.png"" alt="""" />
		</div>

	</div>

	<script type=""text/javascript"">

		function OnPrivacy() {
			CSharpObjectBridge.DidPrivacy();
		}
		function OnCheckLatestVersion() {
			CSharpObjectBridge.DidCheckLatestVersion();
		}
	</script>
</body>

</html>");
        }
    }
}
#pragma warning restore 1591
