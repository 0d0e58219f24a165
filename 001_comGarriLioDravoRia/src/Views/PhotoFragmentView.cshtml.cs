using System;

namespace com.GarriLio.DravoRia.Views
{
	using Lanmevan.GarriLio.Foundation.Mongo;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.4.0.305")]
	public class PhotoFragmentView : PhotoFragmentViewBase
	{
		public IndexViewModel Model { get; set; }

		public override void Execute()
		{


WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n\r\n<head>\r\n\t<meta");

WriteLiteral(" charset=\"utf-8\"");

WriteLiteral(">\r\n\t<meta");

WriteLiteral(" name=\"viewport\"");

WriteLiteral(" content=\"width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,u" +
"ser-scalable=no\"");

WriteLiteral(" />\r\n\t<title></title>\r\n\r\n\t<script");

WriteLiteral(" src=\"js/jquery.min.js\"");

WriteLiteral("></script>\r\n\t<script");

WriteLiteral(" src=\"js/mui.min.js\"");

WriteLiteral("></script>\r\n\t<script");

WriteLiteral(" src=\"js/flexible.js\"");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral("></script>\r\n\t<script");

WriteLiteral(" src=\"js/mui.pullToRefresh.js\"");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral("></script>\r\n\r\n\t<link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(" href=\"css/mui.css\"");

WriteLiteral(" />\r\n\t<link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(" href=\"css/style.css\"");

WriteLiteral(" />\r\n\r\n\t<style");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(@">

		.mui-table-view-cell > a:not(.mui-btn) {
			margin: 0;
			padding: 0;
		}

		.mui-table-view-cell {
			padding: 11px 12px;
		}

			.mui-table-view-cell:after {
				height: 0;
			}

			.mui-table-view-cell:before {
				height: 0;
			}

		.mui-table-view:before {
			height: 0;
		}

		.mui-table-view:after {
			height: 0;
		}

		.kongxi {
			height: 0.13rem;
			background: #f0f3f5;
		}

		p {
			font-size: 0.45rem;
			color: #333;
			line-height: 30px;
			white-space: normal;
		}
	</style>
</head>
<body>
	<p");

WriteLiteral(" style=\"margin-top:20px;text-align:center;display:none;font-size:14px;color:#333;l" +
"ine-height:30px;white-space:normal;\"");

WriteLiteral(" id=\"refreshText\"");

WriteLiteral("><img");

WriteLiteral(" height=\"30px\"");

WriteLiteral(" width=\"30px\"");

WriteLiteral(" src=\"images/loading.gif\"");

WriteLiteral("> Ачаалж байна ...</p>\r\n\t<div");

WriteLiteral(" class=\"mui-content\"");

WriteLiteral(" id=\"refreshContainer\"");

WriteLiteral(">\r\n\t\t<!--mui-content-->\r\n\t\t<!--大图推荐-->\r\n\t\t<div");

WriteLiteral(" class=\"mui-scroll tui_img_news \"");

WriteLiteral(">\r\n\t\t\t<ul");

WriteLiteral(" class=\"mui-table-view pic_list\"");

WriteLiteral(" id=\"myvideo\"");

WriteLiteral(">\r\n\t\t\t\t<!--mui-content-->\r\n\t\t\t</ul>\r\n\t\t\t<p");

WriteLiteral(" style=\"margin-top:20px;text-align:center;display:none;font-size:14px;color:#33" +
"3;line-height:30px;white-space:normal;\"");

WriteLiteral(" id=\"__loading_panel\"");

WriteLiteral("><img");

WriteLiteral(" height=\"30px\"");

WriteLiteral(" width=\"30px\"");

WriteLiteral(" src=\"images/loading.gif\"");

WriteLiteral("> Ачаалж байна ...</p>\r\n\t\t</div>\r\n\t</div>\r\n\r\n\t<img");

WriteLiteral(" id=\"__navigation_top\"");

WriteLiteral(" style=\"display:none;position:fixed;right:10px;bottom:10px;height:1rem;width:1re" +
"m;\"");

WriteLiteral(" src=\"images/top-black.png\"");

WriteLiteral(">\r\n\r\n\t<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(@">

		(function (window) {
			var _element = document.getElementById('refreshContainer'),
				_refreshText = $('#refreshText'),
				m_StartPositionY = 0,
				m_StartPositionX = 0,
				_transitionWidth = 0,
				_transitionHeight = 0;

			_element.addEventListener('touchstart', function (e) {
				m_StartPositionY = e.touches[0].pageY;
				m_StartPositionX = e.touches[0].pageX;
			}, false);

			_element.addEventListener('touchmove', function (e) {
				_transitionHeight = e.touches[0].pageY - m_StartPositionY;
				_transitionWidth = e.touches[0].pageX - m_StartPositionX;

					if ((_transitionHeight > 100) && (_transitionHeight > _transitionWidth)) {
						_refreshText.css(""display"", ""block"");
					}
			}, false);

			_element.addEventListener('touchend', function (e) {

				_refreshText.css(""display"", ""none"");

				if ((_transitionHeight > 200) && (_transitionHeight > _transitionWidth)) {
					console.log(""PullRefresh, top="" + _transitionHeight);
					CSharpObjectBridge.DidReload();
				}

				m_StartPositionY = 0;
				m_StartPositionX = 0;
				_transitionWidth = 0;
				_transitionHeight = 0;
				// todo...
			}, false);
		})(window);

		var scrollAction = {
			x: 0,
			y: 0
		},
		scrollDirection;

		$.fn.scrollEnd = function (callback, timeout) {
			$(this).scroll(function () {
				if (typeof scrollAction.x == 'undefined') {
					scrollAction.x = window.pageXOffset;
					scrollAction.y = window.pageYOffset;
				}
				var diffX = scrollAction.x - window.pageXOffset;
				var diffY = scrollAction.y - window.pageYOffset;
				if (diffX < 0) {
					// Scroll right
					scrollDirection = 'right';
				} else if (diffX > 0) {
					// Scroll left
					scrollDirection = 'left';
				} else if (diffY < 0) {
					// Scroll down
					scrollDirection = 'down';
				} else if (diffY > 0) {
					// Scroll up
					scrollDirection = 'up';
				} else {
					// First scroll event
				}
				scrollAction.x = window.pageXOffset;
				scrollAction.y = window.pageYOffset;

				var $this = $(this);
				if ($this.data('scrollTimeout')) {
					clearTimeout($this.data('scrollTimeout'));
				}
				$this.data('scrollTimeout', setTimeout(callback, timeout));

				if (!m_IsRendering) {
					m_IsRendering = true;
					CSharpObjectBridge.GetBrowseStatusWith(FIdBundle);
				}
			});
		};
		//with a 1000ms timeout
		$(window).scrollEnd(function () {

			var FScreenHeight = screen.height;
			if (scrollAction.y > FScreenHeight) {
				$(""#__navigation_top"").css(""display"", ""block"");
			} else {
				$(""#__navigation_top"").css(""display"", ""none"");
			}

			if (scrollDirection == 'down') {
				loadTN('");

Write(Model.GarriLioLanguageCode);

WriteLiteral("', '");

Write(Model.GarriLioMenuCode);

WriteLiteral("', '");

Write(((Lanmevan.GarriLio.Foundation.BaseUserModel)Model).My.AccountName);

WriteLiteral("');\r\n\t\t\t}\r\n\t\t}, 500);\r\n\r\n\t\t//获取轮播控件的宽高以及相对于原点的位置\r\n\t\tfunction" +
" GetSliderBound() {\r\n\t\t\tvar img = document.getElementById(\"slider\");\r\n\t" +
"\t\tif (img !== null) {\r\n\t\t\t\tvar FBound = GetElementBound(img);\r\n\t\t\t\t//" +
"调用android代码\r\n\t\t\t\tCSharpObjectBridge.DidUpdateSliderBoundWithYRightBotto" +
"m(FBound.x, FBound.y, FBound.right, FBound.bottom);\r\n\t\t\t} else {\r\n\t\t\t\tCSh" +
"arpObjectBridge.DidUpdateSliderBoundWithYRightBottom(0, 0, 0, 0);\r\n\t\t\t}\r\n\t" +
"\t}\r\n\r\n\t\t//获取元素的坐标\r\n\t\tfunction GetElementBound(e) {\r\n\r\n\t\t\tvar box =" +
" e.getBoundingClientRect();\r\n\r\n\t\t\tvar x = box.left;\r\n\t\t\tvar y = box.top" +
";\r\n\t\t\tvar right = box.right;\r\n\t\t\tvar bottom = box.bottom;\r\n\r\n\t\t\tretur" +
"n { x: x, y: y, right: right, bottom: bottom };\r\n\t\t}\r\n\r\n\t\tmui(document).on" +
"(\"tap\", \"#__navigation_top\", function () {\r\n\t\t\t//document.body.scrollTop =" +
" document.documentElement.scrollTop = 0;\r\n\t\t\tscrollTo(0, 0);\r\n\t\t});\r\n\r\n\t\t" +
"var m_AccountName = \'");

Write(((Lanmevan.GarriLio.Foundation.BaseUserModel)Model).AccountName);

WriteLiteral(@"';

		mui.init();

		var m_NewsPageIndex = 0; //第一次进入刷新时索引为0，再次刷新时索引为1，所以直接定义为m_NewsPageIndex=1

		function EscapeHtml(value) {
			return String(value).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/""/g, '&quot;').replace(/'/g, '&#39;');
		}

		function DidLoadNewsCallback(jsonObj) {

			//有推荐位和列表
			if ((jsonObj != null) && (jsonObj.newslist_02 != null) && (jsonObj.newslist_02.content != null) && (jsonObj.newslist_02.content.voList != null)) {

				var FImageHeight;
				var FSize;
				var FWidthPercent;
				var FHeightPercent;

				for (var FVoListIndex = 0; FVoListIndex < jsonObj.newslist_02.content.voList.length; FVoListIndex++) {
					var FVoList = jsonObj.newslist_02.content.voList[FVoListIndex];

					if (FVoList.type == ""2"") {
						//---
					} else if (FVoList.type == ""1"") {

						FSize = FVoList.scale.split("":"");
						FWidthPercent = 16;
						FHeightPercent = 9;
						if (FSize.length >= 2) {
							FWidthPercent = parseInt(FSize[0]);
							FHeightPercent = parseInt(FSize[1]);
						}

						FImageHeight = ((screen.width - 24) * FHeightPercent / FWidthPercent) + ""px"";

						for (var FIndex = 0; FIndex < FVoList.returnEntrie.length; FIndex++) {

							var FReturnEntrie = FVoList.returnEntrie[FIndex];

							var FImageUrl = ""images/placeholder16x9.png"";
							if ((FReturnEntrie.picNum != ""0"") && (""");

Write(((Lanmevan.GarriLio.Foundation.BaseDisplayModel)Model).IsDisableShowImage.ToString());

WriteLiteral(@""" != ""True"")) {
								FImageUrl = FReturnEntrie.picUrlList[0];
							}

							var FId = FReturnEntrie.newsId;
							var FContentUrl = FReturnEntrie.newsHttp;
							var FTitle = FReturnEntrie.newsTitle;

							//判断是否有图，没有就只显示文字
							FData = '<li class=""kongxi""></li><li class=""mui-table-view-cell news"">'
								+ '<a id=""' + EscapeHtml(FId) + '"" >'
								+ '<input type=""hidden"" class=""data_menu_code"" value=""");

Write(Model.GarriLioMenuCode);

WriteLiteral("\" />\'\r\n\t\t\t\t\t\t\t\t+ \'<input type=\"hidden\" class=\"data_content_section\" value=\"");

Write(Model.ContentSection);

WriteLiteral("\" />\'\r\n\t\t\t\t\t\t\t\t+ \'<input type=\"hidden\" class=\"data_language_code\" value=\"");

Write(Model.GarriLioLanguageCode);

WriteLiteral(@""" />'
								+ '<input type=""hidden"" class=""data_id"" value=""' + EscapeHtml(FId) + '"" />'
								+ '<input type=""hidden"" class=""data_title"" value=""' + EscapeHtml(FTitle) + '"" />'
								+ '<input type=""hidden"" class=""data_content_url"" value=""' + EscapeHtml(FContentUrl) + '"" />'
								+ '<input type=""hidden"" class=""data_like"" value=""' + EscapeHtml(FReturnEntrie.isPraise) + '"" />'
								+ '<input type=""hidden"" class=""data_image_url"" value=""' + EscapeHtml(FImageUrl) + '"" />'
								+ '<input type=""hidden"" class=""data_time"" value=""' + EscapeHtml(FReturnEntrie.newsTime) + '"" />'
								+ '<input type=""hidden"" class=""data_from"" value=""' + EscapeHtml(FReturnEntrie.newsFrom) + '"" />'

								+ '<img style=""height:' + EscapeHtml(FImageHeight) + '"" src=""' + EscapeHtml(FImageUrl) + '"" alt=""' + EscapeHtml(FTitle) + '"" />'
								+ '<p id=""newsTitle"" style=""word-wrap:hyphenate;"">' + EscapeHtml(FTitle) + '</p>'
								+ '</a>'
								+ '</li>';

							FIdBundle = FIdBundle + FId + ';';
							$(""#myvideo"").append(FData);
						}
					}
				}

				m_NewsPageIndex++;

				if (!m_IsRefreshNewsOnly) {
					m_IsRefreshNewsOnly = true;
				}
			}

			CSharpObjectBridge.GetBrowseStatusWith(FIdBundle);
		};

		var m_IsRendering = false;
		
		var FIdBundle = """";

		function OnRender(bundle) {
			var FIdList = bundle.split("";"");
			for (var dwI = 0; dwI < FIdList.length; dwI++) {
				var FId = ""#"" + FIdList[dwI];
				var FElement = $(""#myvideo li #"" + FIdList[dwI]).find(""#newsTitle"");
				console.log(FElement);
				FElement.css(""color"", ""#D8D8D8"");
			}
		}

		var m_IsRefreshNewsOnly = false;

		var m_IsLoading = false;
		//---
		function loadTN(language, menuid, userid) {

			if (m_IsLoading == true)
				return;

			m_IsLoading = true;

			$(""#__loading_panel"").css(""display"", ""block"");

			var FData = {
				""c_inst_code"": ""YOUR-INSTITUTION-CODE"",
				""c_language_id"": language,
				""clientType"": ""2"",
				""index"": m_NewsPageIndex,
				""system_language_id"": language,
				""version"": ""3.3.4"",
				""c_menu_id"": menuid,
				""session"": """",
				""c_user_id"": userid,
				""isCache"": ""1"",
				""limit"": 20,
				""c_channel"": ""app_mo"",
				""interfaceId"": ""newslist_02""
			};
			mui.ajax('");

Write("http://portal.example:8080/portal/dubboaction.act");

WriteLiteral(@"', {
				data: FData,
				dataType: 'json', //服务器返回json格式数据
				type: 'post', //HTTP请求类型
				timeout: 20000, //超时时间设置为10秒；
				headers: {
					'Content-Type': 'application/json',
					'Access-Control-Allow-Origin': '*'
				},
				success: function (data) {
					//服务器返回响应，根据响应结果，分析是否登录成功；
					var jsonObj = eval(data);
					DidLoadNewsCallback(jsonObj);

					$(""#__loading_panel"").css(""display"", ""none"");
					m_IsLoading = false;
				},
				error: function (xhr, type, errorThrown) {
					//异常处理；

					$(""#__loading_panel"").css(""display"", ""none"");
					m_IsLoading = false;
					mui.toast('No more', {
						duration: 'short',
						type: 'div'
					});
				}
			});
		};
		//***************************************打开新闻列表详情页**************************************
		mui( document ).on( ""tap"", "".news a"", function () {

			var FMenuCode = $(this).find("".data_menu_code"").val();
			var FContentSection = $(this).find("".data_content_section"").val();
			var FLanguageCode = $(this).find("".data_language_code"").val();
			var FId = $(this).find("".data_id"").val();
			var FTitle = $(this).find("".data_title"").val();
			var FContentUrl = $(this).find("".data_content_url"").val();
			var FIsLike = $(this).find("".data_like"").val();
			var FImageUrl = $(this).find("".data_image_url"").val();
			var FTime = $(this).find("".data_time"").val();
			var FFrom = $(this).find("".data_from"").val();

			CSharpObjectBridge.DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime("
);

WriteLiteral("FMenuCode, FContentSection, FLanguageCode, FId, FTitle, FContentUrl, FIsLike, " +
"FImageUrl, FFrom, FTime);\r\n\t\t} );\r\n\t\t//---\r\n\t\tfunction DidStopMediaCallb" +
"ack() {\r\n\t\t}\r\n\r\n\t\tloadTN(\'");

Write(Model.GarriLioLanguageCode);

WriteLiteral("\', \'");

Write(Model.GarriLioMenuCode);

WriteLiteral("\', m_AccountName);\r\n\t</script>\r\n</body>\r\n\r\n</html>");

		}
	}
}
#pragma warning restore 1591
