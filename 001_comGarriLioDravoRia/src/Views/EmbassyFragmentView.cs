namespace com.GarriLio.DravoRia.Views
{
    using System;
    using System.IO;
    using Lanmevan.GarriLio.Foundation;
    using Lanmevan.GarriLio.Foundation.Mongo;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.4.0.305")]
    public class EmbassyFragmentView : EmbassyFragmentViewBase
    {
        
public IndexViewModel Model { get; set; }

    public override void Execute()
    {
WriteLiteral(@"<!DOCTYPE html>
<html>

<head>
	<meta charset=""utf-8"">
	<meta name=""viewport"" content=""width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scalable=no"" />
	<title></title>

	<script src=""js/jquery.min.js""></script>
	<script src=""js/mui.min.js""></script>
	<script type=""text/javascript"" src=""js/flexible.js""></script>
	<script src=""js/public.js""></script>
	<script src=""js/mui.pullToRefresh.js"" type=""text/javascript"" charset=""utf-8""></script>

	<link href=""css/mui.css"" rel=""stylesheet"" />
	<link rel=""stylesheet"" type=""text/css"" href=""css/style.css"" />
	<style type=""text/css"">

		.mui-slider-indicator {
			bottom: 2px;
		}

		.mui-slider-title {
			line-height: 20px;
			height: auto;
			padding: 8px 0 12px;
			font-size: 13px;
			color: white;
		}

		.mui-table-view-cell {
			padding: 10px 15px 7px;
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

		.ul_shipin li {
			padding: 0;
		}

		.ul_tupian li {
			padding: 0;
		}

		.mui-table-view .mui-media-object.mui-pull-left {
			margin-right: 0;
		}

		.mui-table-view-cell {
			padding: 10px 12px 5px;
		}

		.imgBox {
			background-image: linear-gradient(rgba(17, 17, 17, 0.016), rgba(17, 17, 17, 0.8));
		}

			.imgBox img {
				mix-blend-mode: multiply;
			}
	</style>
</head>
<body>
	<div class=""mui-content mui-scroll-wrapper"">
		<div style=""width:100%;"" class=""mui-fullscreen"">
			<div class=""mui-scroll-wrapper"" id=""refreshContainer"">
				<!--mui-content-->
				<!--大图推荐-->
				<div class=""mui-scroll tui_img_news "">
					<div class=""page1-lunbo"" style=""display:none;"">
						<div id=""slider "" class=""mui-slider "">
							<div class=""mui-slider-group tuijian_img "" id=""__news_silder_group"">
								<!-- 第一张 -->
								<div class=""mui-slider-item first_news_slider __news_silder"">
									<a>
										<input type=""hidden"" class=""data_menu_code""");
WriteAttribute("value", " value=\"", "\"", new Tuple<string, object, bool>[] { Tuple.Create<string, object, bool>("", Model.GarriLioMenuCode, false) });
WriteLiteral(@" />
										<input type=""hidden"" class=""data_content_section""");
WriteAttribute("value", " value=\"", "\"", new Tuple<string, object, bool>[] { Tuple.Create<string, object, bool>("", Model.ContentSection, false) });
WriteLiteral(@" />
										<input type=""hidden"" class=""data_language_code""");
WriteAttribute("value", " value=\"", "\"", new Tuple<string, object, bool>[] { Tuple.Create<string, object, bool>("", Model.GarriLioLanguageCode, false) });
WriteLiteral(@" />
										<input type=""hidden"" class=""data_id"" value="""" />
										<input type=""hidden"" class=""data_title"" value="""" />
										<input type=""hidden"" class=""data_content_url"" value="""" />
										<input type=""hidden"" class=""data_like"" value="""" />
										<input type=""hidden"" class=""data_image_url"" value="""" />
										<input type=""hidden"" class=""data_from"" value="""" />
										<input type=""hidden"" class=""data_time"" value="""" />

										<div class=""imgBox"">
											<img class=""silder_img"" src=""images/img.jpg"" alt="""">
										</div>
										<p class=""mui-slider-title slider_title""></p>
									</a>
								</div>
							</div>
							<div class=""mui-slider-indicator "" id=""__news_indicator"">
								<div class=""mui-indicator mui-active ""></div>
							</div>
						</div>
					</div>
					<div id=""pullrefresh "">
						<ul class=""mui-table-view mylist ""></ul>
					</div>
				</div>
			</div>
		</div>
	</div>
	<script type=""text/javascript"">
		var m_AccountName = '");
Write(Model.AccountName);
WriteLiteral(@"';

		mui.init({
			pullRefresh: {
				container: ""#refreshContainer"",//下拉刷新容器标识，querySelector能定位的css选择器均可，比如：id、.class等
				up: {
					style: 'circle',//必选，下拉刷新样式，目前支持原生5+ ‘circle’ 样式
					color: '#f0f3f5', //可选，默认“#2BD009” 下拉刷新控件颜色
					height: '50px',//可选,默认50px.下拉刷新控件的高度,
					range: '100px', //可选 默认100px,控件可下拉拖拽的范围
					offset: '0px', //可选 默认0px,下拉刷新控件的起始位置
					auto: false,//可选,默认false.首次加载自动上拉刷新一次
					contentinit: 'Дэлгэрэнгүй үзүүлээрэй',
					contentdown: 'Дэлгэрэнгүй үзүүлээрэй',
					contentrefresh: 'Ачаалж байна...',
					contentnomore: 'Мэдээлэл байхгүй байна',
					callback: function () {
							var self = this;
							setTimeout(function () {
								loadTN('");
Write(Model.GarriLioLanguageCode);
WriteLiteral("', \'");
Write(Model.GarriLioMenuCode);
WriteLiteral(@"', m_AccountName);
								mui('#refreshContainer').pullRefresh().endPullupToRefresh(false);
							}, 1500);
					}
				}
			}
		});

		var m_NewsPageIndex = 0; //第一次进入刷新时索引为0，再次刷新时索引为1，所以直接定义为m_NewsPageIndex=1

		function escapeHtml(value) {
			return String(value).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/""/g, '&quot;').replace(/'/g, '&#39;');
		}

		//---
		function DidLoadNewsCallback(jsonObj) {

			var newsTime; //新闻时间；
			var newsFrom; //新闻来源；
			var newsContent; //新闻概述；
			var isCollection; //是否收藏；
			var isAudioResource; //是否有音频；
			var isImageResource; //是否有图片；
			var isVideoResource; //是否有视频；
			var isRelated; //是否有相关新闻；
			var picNum; //列表显示图片数量；
			var picUrlList; //列表显示图片链接列表；
			var newsPic; //新闻缩略图
			var sourceFlag; //是否为台内资源；
			var newsResource; //新闻来源；
			var newsHttp; //新闻链接；
			var isEnd; //是否有下一页
			var indexNow; //当前页数

			//有推荐位和列表
			if ((jsonObj != null) && (jsonObj.newslist_02 != null) && (jsonObj.newslist_02.content != null) && (jsonObj.newslist_02.content.voList != null)) {
				for (var FVoListIndex = 0; FVoListIndex < jsonObj.newslist_02.content.voList.length; FVoListIndex++) {
					var FVoList = jsonObj.newslist_02.content.voList[FVoListIndex];

					if (FVoList.type === ""2"") {
						//---新闻头图
						var FIndex = 0;
						for (; FIndex < FVoList.returnEntrie.length; FIndex++) {

							var FReturnEntrie = FVoList.returnEntrie[FIndex];

							var FImageUrl = ""images/placeholder16x9.png"";
							if ((FReturnEntrie.picNum != ""0"") && (""");
Write(this.Model.IsDisableShowImage.ToString());
WriteLiteral(@""" != ""True"")) {
								FImageUrl = FReturnEntrie.picUrlList[0];
							}

							var FId = FReturnEntrie.newsId;
							var FContentUrl = FReturnEntrie.newsHttp;
							var FTitle = FReturnEntrie.newsTitle;

							$("".first_news_slider a"").attr(""id"", FId);
							$("".first_news_slider a img"").attr(""src"", FImageUrl);
							$("".first_news_slider a .slider_title"").text(FTitle);

							$("".first_news_slider a .data_menu_code"").val(""");
Write(Model.GarriLioMenuCode);
WriteLiteral("\");\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_content_section\").val(\"");
Write(Model.ContentSection);
WriteLiteral("\");\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_language_code\").val(\"");
Write(Model.GarriLioLanguageCode);
WriteLiteral("\");\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_id\").val(FId);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_title\").val(FTitle);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_content_url\").val(FContentUrl);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_like\").val(FReturnEntrie.isPraise);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_image_url\").val(FImageUrl);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_from\").val(FReturnEntrie.newsFrom);\r\n\t\t\t\t\t\t\t$(\".first_news_slider a .data_time\").val(FReturnEntrie.newsTime);\r\n\r\n\t\t\t\t\t\t\t$(\".page1-lunbo\").css(\"display\", \"block\");\r\n\r\n\t\t\t\t\t\t\tbreak;\r\n\t\t\t\t\t\t}\r\n\r\n\t\t\t\t\t\tFIndex++;\r\n\t\t\t\t\t\tfor (; FIndex < FVoList.returnEntrie.length; FIndex++) {\r\n\r\n\t\t\t\t\t\t\tvar FReturnEntrie = FVoList.returnEntrie[FIndex];\r\n\r\n\t\t\t\t\t\t\tvar FImageUrl = \"images/placeholder16x9.png\";\r\n\t\t\t\t\t\t\tif ((FReturnEntrie.picNum != \"0\") && (\"");
Write(this.Model.IsDisableShowImage.ToString());
WriteLiteral(@""" != ""True"")) {
								FImageUrl = FReturnEntrie.picUrlList[0];
							}

							var FId = FReturnEntrie.newsId;
							var FContentUrl = FReturnEntrie.newsHttp;
							var FTitle = FReturnEntrie.newsTitle;

							var FData = '<div class=""mui-slider-item __news_silder"" id=""' + escapeHtml(FId) + '"">'
								+ '<a id=""' + escapeHtml(FId) + '"">'
								+ '<input type=""hidden"" class=""data_menu_code"" value=""");
Write(Model.GarriLioMenuCode);
WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_content_section\" value=\"");
Write(Model.ContentSection);
WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_language_code\" value=\"");
Write(Model.GarriLioLanguageCode);
WriteLiteral(@""" />'
								+ '<input type=""hidden"" class=""data_id"" value=""' + escapeHtml(FId) + '"" />'
								+ '<input type=""hidden"" class=""data_title"" value=""' + escapeHtml(FTitle) + '"" />'
								+ '<input type=""hidden"" class=""data_content_url"" value=""' + escapeHtml(FContentUrl) + '"" />'
								+ '<input type=""hidden"" class=""data_like"" value=""' + escapeHtml(FReturnEntrie.isPraise) + '"" />'
								+ '<input type=""hidden"" class=""data_image_url"" value=""' + escapeHtml(FImageUrl) + '"" />'
								+ '<input type=""hidden"" class=""data_time"" value=""' + escapeHtml(FReturnEntrie.newsTime) + '"" />'
								+ '<input type=""hidden"" class=""data_from"" value=""' + escapeHtml(FReturnEntrie.newsFrom) + '"" />'
								+ '<img class=""silder_img"" src=""' + escapeHtml(FImageUrl) + '"" alt=""' + escapeHtml(FTitle) + '"">'
								+ '<p class=""mui-slider-title slider_title"" >' + escapeHtml(FTitle) + '</p>'
								+ '</a>'
								+ '</div>';

							$(""#__news_silder_group"").append(FData);

							var FIndicator = '<div class=""mui-indicator""></div>'
							$(""#__news_indicator"").append(FIndicator);
						}
					} else if (FVoList.type === ""1"") {

						for (var FIndex = 0; FIndex < FVoList.returnEntrie.length; FIndex++) {

							var FReturnEntrie = FVoList.returnEntrie[FIndex];

							var FId = FReturnEntrie.newsId;
							var FContentUrl = FReturnEntrie.newsHttp;
							var FTitle = FReturnEntrie.newsTitle;
							var FImageUrl = """";
							if ((FReturnEntrie.picNum != ""0"") && (""");
Write(this.Model.IsDisableShowImage.ToString());
WriteLiteral(@""" != ""True"")) {
								FImageUrl = FReturnEntrie.picUrlList[0];
							}

							//判断是否有图，没有就只显示文字
							FData = '<li class=""kongxi""></li><li class=""mui-table-view-cell mui-media news"">'
								+ '<a id=""' + escapeHtml(FId) + '"">'
								+ '<input type=""hidden"" class=""data_menu_code"" value=""");
Write(Model.GarriLioMenuCode);
WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_content_section\" value=\"");
Write(Model.ContentSection);
WriteLiteral("\" />'\r\n\t\t\t\t\t\t\t\t+ '<input type=\"hidden\" class=\"data_language_code\" value=\"");
Write(Model.GarriLioLanguageCode);
WriteLiteral(@""" />'
								+ '<input type=""hidden"" class=""data_id"" value=""' + escapeHtml(FId) + '"" />'
								+ '<input type=""hidden"" class=""data_title"" value=""' + escapeHtml(FTitle) + '"" />'
								+ '<input type=""hidden"" class=""data_content_url"" value=""' + escapeHtml(FContentUrl) + '"" />'
								+ '<input type=""hidden"" class=""data_like"" value=""' + escapeHtml(FReturnEntrie.isPraise) + '"" />'
								+ '<input type=""hidden"" class=""data_image_url"" value=""' + escapeHtml(FImageUrl) + '"" />'
								+ '<input type=""hidden"" class=""data_time"" value=""' + escapeHtml(FReturnEntrie.newsTime) + '"" />'
								+ '<input type=""hidden"" class=""data_from"" value=""' + escapeHtml(FReturnEntrie.newsFrom) + '"" />';

							if ((FReturnEntrie.picNum != ""0"") && (""");
Write(this.Model.IsDisableShowImage.ToString());
WriteLiteral(@""" != ""True"")) {
								FData = FData + '<img class=""mui-media-object mui-pull-left "" width=""300px"" height=""150px"" src=""' + escapeHtml(FImageUrl) + '"" alt=""' + escapeHtml(FTitle) + '"">';
							}

							FData = FData + '<div class=""mui-media-body "">'
								+ '<span class=""mui-ellipsis-3 news_title"">' + escapeHtml(FTitle) + '</span>'
								+ '<p class=""mui-ellipsis "">' + escapeHtml(FReturnEntrie.newsFrom) + '</p>'
								+ '</div>'
								+ '</a>'
								+ '</li>';

							$("".mylist"").append(FData);

							//if (FReturnEntrie.picNum == ""0"") {
							//    $(""#"" + newsID_list).find("".mui-card-right"").css(""width"", ""100%"");
							//    $(""#"" + newsID_list).find("".mui-card-right"").children(""p"").css(""width"", ""100%"");
							//}
						}
					}
				}

				m_NewsPageIndex++;

				if (!m_IsRefreshNewsOnly) {
					m_IsRefreshNewsOnly = true;
				}
			}
		};

		var m_IsRefreshNewsOnly = false;
		//---
		function loadTN(language, menuid, userid) {

			mui.toast('Ачаалж байна ...', {
				duration: 'short',
				type: 'div'
			});

			var FData = {
				""c_inst_code"": ""YOUR_INST_CODE"",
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
					$(""#news_loading_place"").css(""display"", ""none"");
				},
				error: function (xhr, type, errorThrown) {
					//异常处理；
					$(""#news_loading_place"").css(""display"", ""none"");
					mui.toast('No more', {
						duration: 'short',
						type: 'div'
					});
				}
			});
		};

		//***************************************打开新闻列表详情页**************************************
		mui(document).on(""tap"", "".news a"", function () {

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

			CSharpObjectBridge.DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime(FMenuCode, FContentSection, FLanguageCode, FId, FTitle, FContentUrl, FIsLike, FImageUrl, FFrom, FTime);
		});
		//**************************************打开上方推荐位新闻列表详情页**********************************
		mui(document).on(""tap"", "".__news_silder a"", function () {

			var FMenuCode = $(this).find("".data_menu_code"").val();
			var FContentSection = $(this).find("".data_content_section"").val();
			var FLanguageCode = $(this).find("".data_language_code"").val();
			var FId = $(this).find("".data_id"").attr(""value"");
			var FTitle = $(this).find("".data_title"").val();
			var FContentUrl = $(this).find("".data_content_url"").val();
			var FIsLike = $(this).find("".data_like"").val();
			var FImageUrl = $(this).find("".data_image_url"").val();
			var FTime = $(this).find("".data_time"").val();
			var FFrom = $(this).find("".data_from"").val();

			CSharpObjectBridge.DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime(FMenuCode, FContentSection, FLanguageCode, FId, FTitle, FContentUrl, FIsLike, FImageUrl, FFrom, FTime);
		});

		loadTN('");
Write(Model.GarriLioLanguageCode);
WriteLiteral("\', \'");
Write(Model.GarriLioMenuCode);
WriteLiteral("\', m_AccountName);\r\n\t</script>\r\n</body>\r\n\r\n</html>");
}

    }
}
