namespace com.GarriLio.DravoRia.Views
{
using Lanmevan.GarriLio.Foundation;
using com.GarriLio.DravoRia.Localizations;

[System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.2.0.91")]
public class PrivacyView : PrivacyViewBase
{
#line hidden

#line default
#line hidden
        
        public override void Execute()
        {
WriteLiteral("<!DOCTYPE html>\r\n<html");

WriteLiteral(" style=\"background: #fff;\"");

WriteLiteral(">\r\n<head>\r\n\t<meta");

WriteLiteral(" charset=\"utf-8\"");

WriteLiteral(">\r\n\t<meta");

WriteLiteral(" name=\"viewport\"");

WriteLiteral(" content=\"width=device-width,initial-scale=1,minimum-scale=1,maximum-scale=1,user-scal" +
"able=no\"");

WriteLiteral(" />\r\n\t<title></title>\r\n\t<link");

WriteLiteral(" href=\"css/mui.css\"");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" />\r\n\t<link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(" href=\"css/style.css\"");

WriteLiteral(" />\r\n\t<link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(" href=\"css/icons-extra.css\"");

WriteLiteral(" />\r\n\r\n\t<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(" src=\"js/flexible.js\"");

WriteLiteral("></script>\r\n\r\n</head>\r\n<body>\r\n\t<div");

WriteLiteral(" class=\"mui-content about_us_content\"");

WriteLiteral(">\r\n\t\t<p");

WriteLiteral(" class=\"introduction\"");

WriteLiteral(">\r\n\t\t\tХэрэглэгчийн бүртгэлийн гэрээ\r\n\t\t</p>\r\n\t\t<p");

WriteLiteral(" class=\"introduction\"");

WriteLiteral(">\r\n\t\t\tХэрэглэхээсээ өмнө энэхүү гэрээг сайтар уншина уу.\r\n\t\t</p>\r\n\t\t<p");

WriteLiteral(" class=\"introduction\"");

WriteLiteral(">\r\n\t\t\t1. Хэрэглэгч бүрт нэвтрэх нэр, нууц үг өгөх бөгөөд нэвтрэх нэр, нууц үг нь " +
"тухайн хэрэглэгчийн эзэмшилд байна. Хэрэглэгч нэвтрэх нэр, нууц үгээ ашиглан оролцсо" +
"н аливаа үйл ажиллагаанд холбогдох хуулийн хариуцлага хүлээнэ. Хэрэглэгч өөрөөс үүдс" +
"эн шалтгаанаар нэвтрэх нэр, нууц үгээ алдсанаас үүсэх хохирлыг өөрөө хариуцна. “Дэлхи" +
"йн цаг” дээрх нөхцөлд аливаа хариуцлага хүлээхгүй.\r\n\t\t</p>\r\n\t\t<p");

WriteLiteral(" class=\"introduction\"");

WriteLiteral(">\r\n\t\t\t2. “Хятадын толь”-д нийтэлсэн мэдээ, зураг нь зөвхөн тухайн нийтлэгчий" +
"н үзэл бодол бөгөөд “ДЭЛХИЙН ЦАГ”-ийн байр суурьтай холбоогүй юм.\r\n\t\t</p>\r\n\t\t<p");

WriteLiteral(" class=\"introduction\"");

WriteLiteral(">\r\n\t\t\t3. “ДЭЛХИЙН ЦАГ”-т нийтэлсэн мэдээ, зургийн оюуны өмчийн эрхийг тухайн з" +
"охиогч эзэмших ба зохиогчоос бичгээр зөвшөөрөл аваагүй нөхцөлд хэвлэл мэдээллийн бус" +
"ад хэрэгсэлд нийтлэхийг хатуу хориглоно. Үүнийг зөрчвөл хуулийн хариуцлага хүлээлгэнэ" +
".\r\n\t\t</p>\r\n\t\t<p");

WriteLiteral(" class=\"introduction\"");

WriteLiteral(">\r\n\t\t\t4. Хэрэглэгч “ДЭЛХИЙН ЦАГ”-ийг хэрэглэж байхдаа Хятад ба оршин суугаа ул" +
"с орныхоо хууль дүрэм, интернет үйлчилгээний гэрээ, дүрмийг мөрдөх ёстой. Хууль дүрэм" +
" зөрчсөн тохиолдолд холбогдох хариуцлагыг хэрэглэгч хүлээх ба энэ нь “ДЭЛХИЙН ЦАГ”-тай" +
" холбоогүй юм.\r\n\t\t</p>\r\n\t\t<p");

WriteLiteral(" class=\"introduction\"");

WriteLiteral(">\r\n\t\t\t5. Хэрэглэгч интернет үйлчилгээг ашиглан худал хуурмаг, садар самууныг с" +
"урталчилсан, бусдын нэр төрд халдсан, гүтгэлэг, доромжлол, айдас агуулсан аливаа мэдээ" +
"лэл оруулах, нийтлэх, түгээхийг хориглоно. Үүнийг зөрчсөн тохиолдолд “ДЭЛХИЙН ЦАГ” тух" +
"айн хэрэглэгчийн эрхийг хаах эрхтэй. Хэрэглэгч өөрийн үйлдэлдээ өөрөө хариуцлага хүлээ" +
"х ба энэ нь “Дэлхийн цаг”-т хамааралгүй юм.\r\n\t\t</p>\r\n\t\t<p");

WriteLiteral(" class=\"introduction\"");

WriteLiteral(">\r\n\t\t\t6. Хэрэглэгч “ДЭЛХИЙН ЦАГ”-ийг хэрэглэхдээ гуравдагч этгээдийн тусгай эр" +
"х, зохиогчийн эрх, барааны шошго, нэр төр, бусад хэлбэрийн хуульд нийцсэн эрх ашигт ха" +
"лдахыг хориглоно. Эс бөгөөс хэрэглэгч өөрийн үйлдэлдээ хуулийн хариуцлага хүлээх болно" +
".\r\n\t\t</p>\r\n\t\t<p");

WriteLiteral(" class=\"introduction\"");

WriteLiteral(">\r\n\t\t\t7. Хэрэглэгч хувийн шалтгаанаар задруулсан, захиргааны байгууллагын шаар" +
"длагаас бусад аливаа үед “ДЭЛХИЙН ЦАГ” хэрэглэгчийн бүртгэлийн мэдээлэл, хэрэглэгчийн и" +
"нтернетэд хадгалсан нийтлээгүй агуулгыг ил болгох, гуравдагч этгээдэд зориудаар дамжуу" +
"лахгүй гэдгээ баталж байна.\r\n\t\t</p>\r\n\t\t<p");

WriteLiteral(" class=\"introduction\"");

WriteLiteral(">\r\n\t\t\t8. “ДЭЛХИЙН ЦАГ” өөрийн хүрээнд эсэргүүцэх, хязгаарлах боломжгүй шалтгаа" +
"н, хүчин зүйлсээс үүдсэн интернет үйлчилгээний тасалдал, доголдол зэрэгт аливаа хариуц" +
"лага хүлээхгүй. Гэвч дээрх шалтгаанаар хэрэглэгчид учирсан хохирол, нөлөөллийг зохих х" +
"эмжээгээр багасгах болно.\r\n\t\t</p>\r\n\t</div>\r\n</body>\r\n\r\n</html>");

        }
    }
}
#pragma warning restore 1591
