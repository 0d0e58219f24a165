#pragma warning disable 1591

namespace com.GarriLio.DravoRia.Views
{
    #line hidden
    using System;
    using System.IO;
    using System.Net;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.2.0.91")]
    public class GuideView : GuideViewBase
    {
        public override void Execute()
        {
WriteLiteral(@"<!DOCTYPE html>
<html>

<head>
	<meta charset=""utf-8"">
	<title></title>
	<meta name=""viewport"" content=""width=device-width, initial-scale=1,maximum-scale=1,user-scalable=no"">
	<meta name=""apple-mobile-web-app-capable"" content=""yes"">
	<meta name=""apple-mobile-web-app-status-bar-style"" content=""black"">

	<link rel=""stylesheet"" href=""css/mui.css"">
	<style>
		#close {
			position: absolute;
			width: 160px;
			left: 50%;
			margin-left: -80px;
			bottom: 15%;
			padding: 10px;
			color: #fff;
			border-color: #fff;
		}

		.item-logo {
			width: 100%;
			height: 100%;
			position: relative;
		}

			.item-logo a {
				width: 200px;
				height: 200px;
				display: block;
				border: 1px solid #FFFFFF;
				border-color: rgba(255, 255, 255, 0.5);
				text-align: center;
				line-height: 200px;
				border-radius: 50%;
				font-size: 40px;
				color: #fff;
				position: absolute;
				top: 15%;
				left: 50%;
				margin-left: -100px;
			}

		.animate {
			position: absolute;
			left: 0;
			bottom: 15%;
			width: 100%;
			color: #fff;
			display: -moz-box;
		}

			.animate h2 {
				text-align: center;
				margin-bottom: 20px;
			}

			.animate li {
				width: 50%;
				height: 30px;
				line-height: 30px;
				list-style: none;
				font-size: 16px;
				text-align: right;
			}

				.animate li:nth-child(3) {
					text-align: left;
					float: right;
				}

		.animated {
			-webkit-animation-duration: 1s;
			-webkit-animation-play-state: paused;
			-webkit-animation-fill-mode: both;
		}

		.guide-show .bounceInDown {
			-webkit-animation-name: bounceInDown;
			-webkit-animation-play-state: running;
			-webkit-animation-delay: 1s;
			display: block;
		}

		.guide-show .bounceInLeft {
			-webkit-animation-name: bounceInLeft;
			display: block;
			-webkit-animation-play-state: running;
		}

		.guide-show .bounceInRight {
			-webkit-animation-name: bounceInRight;
			display: block;
			-webkit-animation-play-state: running;
			-webkit-animation-delay: 0.5s;
		}

		");
WriteLiteral(@"@-webkit-keyframes bounceInDown {
			0%, 60%, 75%, 90%, 100% {
				-webkit-animation-timing-function: cubic-bezier(0.215, 0.610, 0.355, 1.000);
				animation-timing-function: cubic-bezier(0.215, 0.610, 0.355, 1.000);
			}

			0% {
				opacity: 0;
				-webkit-transform: translate3d(0, -3000px, 0);
				transform: translate3d(0, -3000px, 0);
			}

			60% {
				opacity: 1;
				-webkit-transform: translate3d(0, 25px, 0);
				transform: translate3d(0, 25px, 0);
			}

			75% {
				-webkit-transform: translate3d(0, -5px, 0);
				transform: translate3d(0, -5px, 0);
			}

			90% {
				-webkit-transform: translate3d(0, 3px, 0);
				transform: translate3d(0, 3px, 0);
			}

			100% {
				-webkit-transform: none;
				transform: none;
			}
		}

		");
WriteLiteral(@"@-webkit-keyframes bounceInLeft {
			0%, 60%, 75%, 90%, 100% {
				-webkit-animation-timing-function: cubic-bezier(0.215, 0.610, 0.355, 1.000);
				animation-timing-function: cubic-bezier(0.215, 0.610, 0.355, 1.000);
			}

			0% {
				opacity: 0;
				-webkit-transform: translate3d(-3000px, 0, 0);
				transform: translate3d(-3000px, 0, 0);
			}

			60% {
				opacity: 1;
				-webkit-transform: translate3d(25px, 0, 0);
				transform: translate3d(25px, 0, 0);
			}

			75% {
				-webkit-transform: translate3d(-10px, 0, 0);
				transform: translate3d(-10px, 0, 0);
			}

			90% {
				-webkit-transform: translate3d(5px, 0, 0);
				transform: translate3d(5px, 0, 0);
			}

			100% {
				-webkit-transform: none;
				transform: none;
			}
		}

		");
WriteLiteral(@"@-webkit-keyframes bounceInRight {
			0%, 60%, 75%, 90%, 100% {
				-webkit-animation-timing-function: cubic-bezier(0.215, 0.610, 0.355, 1.000);
				animation-timing-function: cubic-bezier(0.215, 0.610, 0.355, 1.000);
			}

			0% {
				opacity: 0;
				-webkit-transform: translate3d(3000px, 0, 0);
				transform: translate3d(3000px, 0, 0);
			}

			60% {
				opacity: 1;
				-webkit-transform: translate3d(-25px, 0, 0);
				transform: translate3d(-25px, 0, 0);
			}

			75% {
				-webkit-transform: translate3d(10px, 0, 0);
				transform: translate3d(10px, 0, 0);
			}

			90% {
				-webkit-transform: translate3d(-5px, 0, 0);
				transform: translate3d(-5px, 0, 0);
			}

			100% {
				-webkit-transform: none;
				transform: none;
			}
		}
			.item-logo img{
				width: 100%;
				height: 100%;
			}
		.tiyan {
			position: absolute;
			left: 50%;
			margin-left: -1.62rem;
			bottom: 1.5rem;
			width: 3.24rem;
			height: 1rem;
		}

		.item-logo img {
			position: absolute;
			left: 0;
			top: 0;
			width: 100%;
			height: 100%;

	  }
	  /*新加*/
			.tiyan{
				width: 3.2rem;
				background: #ccc;
				opacity: 0.5;
				border-radius: 0.5rem;
			}
			.tiyan1{
				position: absolute;
			    left: 50%;
			    margin-left: -1.6rem;
			    bottom: 1.3rem;
			    text-align: center;
				font-size: 0.4rem;
				color: #fff;

				height: 0.8rem;
				line-height: 0.8rem;
				width: 3.2rem;
			}
			.mui-slider-indicator{
				bottom: 3rem;
			}
			.mui-slider-indicator .mui-indicator{
				width: 8px;
				height: 8px;
		}
	</style>
</head>

<body ontouchmove=""event.preventDefault()"">
	<div id=""slider"" class=""mui-slider mui-fullscreen"" style=""background-color: black;"">
		<div class=""mui-slider-group"">
			<!-- 第一张 -->
			<!--style=""background: url(images/diyi.jpg); background-size: 100%;""-->
			<div class=""mui-slider-item"">
				<div class=""item-logo"">
					<img src=""images/Guide1.png"" />
				</div>
			</div>
			<!-- 第二张 -->
			<div class=""mui-slider-item"">
				<div class=""item-logo"">
					<img src=""images/Guide2.png"" />
				</div>
			</div>
			<!-- 第三张 -->
			<div class=""mui-slider-item"">
				<div class=""item-logo"">
					<img src=""images/Guide3.png"" />
				</div>
			</div>
		</div>
		<!--新加-->
		<div class=""tiyan"" onclick=""OnLanuch()"">

		</div>
		<p class=""tiyan1"">Орох</p>
		<!--新加-->
		<div class=""mui-slider-indicator"">
			<div class=""mui-indicator mui-active""></div>
			<div class=""mui-indicator""></div>
			<div class=""mui-indicator""></div>
		</div>
		<!---->
	</div>
	<script src=""js/mui.min.js""></script>
	<script src=""js/public.js"" type=""text/javascript"" charset=""utf-8""></script>
	<script src=""js/flexible.js"" type=""text/javascript"" charset=""utf-8""></script>
	<script>
		mui.back = function () { };
		mui.plusReady(function () {
			if (mui.os.ios) {
				plus.navigator.setFullscreen(true);
			}
			plus.navigator.closeSplashscreen();
		});
		//图片切换时，触发动画
		document.querySelector('.mui-slider').addEventListener('slide', function (event) {
			//注意slideNumber是从0开始的；
			var index = event.detail.slideNumber + 1;
			if (index === 2 || index === 3) {
				var item = document.getElementById(""tips-"" + index);
				if (item.classList.contains(""mui-hidden"")) {
					item.classList.remove(""mui-hidden"");
					item.classList.add(""guide-show"");
				}
			}
		});
		function OnLanuch() {
			CSharpObjectBridge.DidLanuch();
		}
		mui(document).on(""tap"", "".tiyan1 "", function () {
			CSharpObjectBridge.DidLanuch();
		});

	</script>
</body>

</html>
");
        }
    }

    public abstract class GuideViewBase
    {
        TextWriter __razor_writer;

        public abstract void Execute();

        public string GenerateString()
        {
            using (var output = new StringWriter())
            {
                Generate(output);
                return output.ToString();
            }
        }

        public void Generate(TextWriter writer)
        {
            __razor_writer = writer;
            Execute();
            __razor_writer = null;
        }

        protected void WriteLiteral(string value)
        {
            __razor_writer.Write(value);
        }

        protected static void WriteLiteralTo(TextWriter writer, string value)
        {
            writer.Write(value);
        }

        protected void Write(object value)
        {
            WriteTo(__razor_writer, value);
        }

        protected static void WriteTo(TextWriter writer, object value)
        {
            if (value == null)
                return;

            var action = value as Action<TextWriter>;
            if (action != null)
            {
                action(writer);
                return;
            }

            writer.Write(WebUtility.HtmlEncode(value.ToString()));
        }

        protected void WriteAttribute(string name, string prefix, string suffix, params Tuple<string, object, bool>[] values)
        {
            WriteAttributeTo(__razor_writer, name, prefix, suffix, values);
        }

        protected static void WriteAttributeTo(TextWriter writer, string name, string prefix, string suffix, params Tuple<string, object, bool>[] values)
        {
            if (values.Length == 0)
            {
                writer.Write(prefix);
                writer.Write(suffix);
                return;
            }

            bool isFirst = true;
            bool wroteAny = false;

            foreach (var part in values)
            {
                string separator = part.Item1;
                object partValue = part.Item2;
                bool isLiteral = part.Item3;

                if (partValue == null)
                    continue;

                string text;
                if (partValue is bool flag)
                {
                    if (!flag)
                        continue;
                    text = name;
                }
                else
                {
                    text = partValue as string;
                }

                if (isFirst)
                {
                    writer.Write(prefix);
                    isFirst = false;
                }
                else
                {
                    writer.Write(separator);
                }

                if (isLiteral)
                    writer.Write(text ?? partValue);
                else
                    WriteTo(writer, text ?? partValue);

                wroteAny = true;
            }

            if (wroteAny)
                writer.Write(suffix);
        }
    }
}
#pragma warning restore 1591
