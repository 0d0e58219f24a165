
/*
 * Writes a fixed HTML page for when no network is connected. The markup goes out as two literal
 * chunks around one localized heading text. A tap on the block holding the image and heading calls
 * CSharpObjectBridge.DidReload from the page's script.
 */
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Backstage.ServiceFactory;


namespace com.GarriLio.DravoRia.Views
{
    public class NetworkFailView : NetworkFailViewBase
    {
        public override void Execute()
        {
            // The viewport script fixes the layout width at 750 and scales by screen width divided
            // by 750, so a 375-wide screen gets scale 0.5. Equal minimum and maximum scale stop
            // the user from zooming.
            WriteLiteral(@"
<!DOCTYPE html>
<html>

<head>
	<meta charset=""utf-8"">
	<meta id=""__viewport"" name=""viewport"" content=""width=750"" />
	<script>
		var mvp = document.getElementById('__viewport');
		var FVisualViewportWidth = window.screen.width;
		var FScale = FVisualViewportWidth / 750;
		mvp.setAttribute('content', 'width=750,initial-scale=' + FScale + ',minimum-scale=' + FScale + ',maximum-scale=' + FScale + ',user-scalable=no');
	</script>
	<link href=""css/mui.css"" rel=""stylesheet"" />
	<link rel=""stylesheet"" type=""text/css"" href=""css/style.css"" />
	<link rel=""stylesheet"" type=""text/css"" href=""css/icons-extra.css"" />

	<script src=""js/jquery.min.js""></script>
	<script src=""js/mui.js""></script>

	<style type=""text/css"">

		.list_radio li h4, p {
			padding-left: 0px;
		}

		h4, .mui-h4 {
			font-size: 36px;
		}
	</style>
</head>

<body style=""background-color:#fff;"">
	<div id=""__reload"">
		<p class=""mui-text-center"" style=""margin-top:100px;"">
			<img src=""images/no_wifi.png"" />
		</p>
		<h4 class=""mui-text-center"" style=""margin-top:30px;"">");
            // Passes two keyed texts, one under an empty key and one under "mn", and writes
            // whatever GetLiternal returns into the heading.
            Write(Liternal.GetLiternal(
                          new Liternal("", "当前未连接网络"),
                          new Liternal("mn", "Сүлжээнд холбогдоогүй байна")
                      ));
            // The tap listener is on the __reload div, so tapping either the image or the heading
            // triggers DidReload.
            WriteLiteral(@" </h4>
	</div>

	<script type=""text/javascript"">

		document.getElementById('__reload').addEventListener('tap', function () {
			CSharpObjectBridge.DidReload();
		});

	</script>
</body>

</html>
");
        }
    }
}
