using System;

namespace com.GarriLio.DravoRia.Views
{
	[System.CodeDom.Compiler.GeneratedCode("RazorTemplatePreprocessor", "16.2.0.91")]
	public class HeadPortraitView : HeadPortraitViewBase
	{
		public Lanmevan.GarriLio.Foundation.ProfileModel Model { get; set; }

		private static string EncodeJsString(object value)
		{
			var s = value?.ToString() ?? string.Empty;
			var sb = new System.Text.StringBuilder(s.Length);
			foreach (var c in s) {
				if (c < 128 && char.IsLetterOrDigit(c)) {
					sb.Append(c);
				} else {
					sb.Append("\\u").Append(((int)c).ToString("x4"));
				}
			}
			return sb.ToString();
		}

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
		@media (min-device-width : 375px) and (max-device-width : 667px) and (-webkit-min-device-pixel-ratio : 2) {
			html {
				font-size: 117.1875px;
			}
		}
		/* iphone6 plus */
		@media (min-device-width : 414px) and (max-device-width : 736px) and (-webkit-min-device-pixel-ratio : 3) {
			html {
				font-size: 129.375px;
			}
		}
		/* ipad */
		@media (min-device-width : 768px) and (max-device-width : 1024px)and (-webkit-min-device-pixel-ratio : 2) {
			html {
				font-size: 200px;
			}
		}

		ul li {
			list-style: none;
		}

		.content {
			width: 100%;
			padding: 0.15rem 0.15rem 0rem 0.15rem;
		}

		.headImgArea {
			width: 100%;
			height: 1.5rem;
		}

		.headImg {
			width: 0.8rem;
			height: 0.8rem;
			margin-left: auto;
			margin-right: auto;
			margin-top: 0.2rem;
			border: 1px solid lightgray;
			border-radius: 0.4rem;
			background-size: 100% 100%;
			overflow: hidden;
		}

		#nickname {
			width: 100%;
			height: 0.3rem;
		}

		#OK {
			width: 100%;
			height: 0.4rem;
			background-color: #0066CC;
			color: white;
			border: none;
			font-size: 0.16rem;
		}
	</style>
</head>
<body>
	<div class=""content"">
		<div class=""headImgArea"" id=""headImage"">
			<p id=""id_set_avatar"">");
			Write(Localizations.LocalizingLanguage.SET_HEAD_PORTRAIT);
			WriteLiteral(@"</p>
			<div class=""headImg"" onclick=""OnSetHeadPortraitClick()"">
");

			var imgUrl = "images/avatar_icon@3x.png";
			if (!string.IsNullOrEmpty(Model.Data.HeadPortraitFileName)) {
				imgUrl = Model.Data.HeadPortraitFileName;
			}

			WriteLiteral(@"
				<img");
			WriteAttribute("src", " src=\"", "\"", new[] { Tuple.Create<string, object, bool>("", imgUrl, false) });
			WriteLiteral(@" style=""width:100%;height:100%"" />
			</div>
		</div>
		<div class=""inputArea"">
			<p id=""id_set_nick_name"">");
			Write(Localizations.LocalizingLanguage.SET_NICK_NAME);
			WriteLiteral(@"</p>
			<input type=""text"" name=""nickname"" id=""nickname""");
			WriteAttribute("value", " value=\"", "\"", new[] { Tuple.Create<string, object, bool>("", Model.Data.NickName, false) });
			WriteLiteral(@" />
			<p id=""id_set_nick_name_hint"" style=""text-align:center;"">
				");
			Write(Localizations.LocalizingLanguage.NICK_NAME_HINT);
			WriteLiteral(@"
			</p>
			<input type=""submit"" name=""OK"" id=""OK""");
			WriteAttribute("value", " value=\"", "\"", new[] { Tuple.Create<string, object, bool>("", Localizations.LocalizingLanguage.OK, false) });
			WriteLiteral(@" onclick=""OnModifyNickNameClick()"" />
		</div>
	</div>
	<div id=""picture"" class=""mui-popover mui-popover-action mui-popover-bottom"">
		<ul class=""mui-table-view"">
			<li class=""mui-table-view-cell"" id=""takePhoto"">
				<a id=""id_take_photo"" href=""#"">");
			Write(Localizations.LocalizingLanguage.TAKE_PHOTO);
			WriteLiteral(@"</a>
			</li>
			<li class=""mui-table-view-cell"" id=""chooseInPhone"">
				<a id=""id_pick_photo"" href=""#"">");
			Write(Localizations.LocalizingLanguage.PICK_PHOTO);
			WriteLiteral(@"</a>
			</li>
		</ul>
		<ul class=""mui-table-view"">
			<li class=""mui-table-view-cell"">
				<a id=""id_cancel"" href=""#picture"">");
			Write(Localizations.LocalizingLanguage.CANCEL);
			WriteLiteral(@"</a>
			</li>
		</ul>
	</div>
	<script type=""text/javascript"">

		function OnSetHeadPortraitClick() {
			CSharpObjectBridge.DidChangeHeadPortrait();
		}

		function OnModifyNickNameClick() {
			var nickName = $(""#nickname"").val()
			CSharpObjectBridge.DidChangeName(nickName);
		}

		mui.init();

		localStorage.setItem(""is_login"", """);
			Write(Model.Data.IsLogin.ToString());
			WriteLiteral(@""");

		var img_Path;

	//上传头像图片
		function uploadHead(imgPath) {

			var userID = """);
			WriteLiteral(EncodeJsString(Model.Data.AccountName));
			WriteLiteral(@""";
			/*在这里调用上传接口*/
			mui.ajax('http://portal.example:8080/portal/dubboaction.act', {
				data: {
					""user_id"": userID,
					""interfaceId"": ""UserInfo_016"",
					""file"": imgPath,
					""c_source"": 7,
					""system_language_id"": """);
			Write(Localizations.LocalizingLanguage.LANGUAGE_ID);
			WriteLiteral(@"""
				},
				dataType: 'json',//服务器返回json格式数据
				type: 'post',//HTTP请求类型
				timeout: 10000,//超时时间设置为10秒；
				headers: { 'Content-Type': 'application/json' },
				success: function (data) {
					var a = eval(data)
					var ret = a.UserInfo_016.status.ret
					var img = a.UserInfo_016.content.voList[0].cAvatar
					$("".headImg"").css(""background-image"", 'url(""' + img + '"")')
					$("".headImg img"").attr(""src"", img)
				},
				error: function (xhr, type, errorThrown) {
				}
			})
		}
	//将图片压缩转成base64
		function getBase64Image(img) {
			var canvas = document.createElement(""canvas"");
			var width = img.width;
			var height = img.height;
			if (width > height) {
				if (width > 100) {
					height = Math.round(height *= 100 / width);
					width = 100;
				}
			}
			else {
				if (height > 100) {
					width = Math.round(width *= 100 / height);
					height = 100;
				}
			}
			canvas.width = width;   /*设置新的图片的宽度*/
			canvas.height = height; /*设置新的图片的长度*/
			var ctx = canvas.getContext(""2d"");
			ctx.drawImage(img, 0, 0, width, height); /*绘图*/
			var dataURL = canvas.toDataURL(""image/png"", 0.8);
			return dataURL.replace(""data:image/png;base64,"", """");
		}
	</script>
</body>
</html>");
		}
	}
}
