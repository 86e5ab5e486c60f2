using System.Collections.Specialized;
using System.Globalization;
using System.Text;
using System.Web.Mvc;

namespace WebParaSelritro
{
    // There for Mono's ASP.NET: it reads the field names of a multipart/form-data post as Latin-1, so
    // "Hematíes" arrives as "HematÃ­es" and binds to nothing. This exposes each such field under its
    // real (UTF-8) name; the values are read through Request.Form, so request validation stays.
    public class MultipartFieldNameValueProviderFactory : ValueProviderFactory
    {
        public override IValueProvider GetValueProvider(ControllerContext controllerContext)
        {
            var request = controllerContext.HttpContext.Request;
            if (request.ContentType == null || !request.ContentType.StartsWith("multipart/form-data"))
            {
                return null;
            }
            var fields = new NameValueCollection();
            foreach (string key in request.Unvalidated.Form.AllKeys)
            {
                string name = Encoding.UTF8.GetString(Encoding.GetEncoding("ISO-8859-1").GetBytes(key));
                if (name != key && name.IndexOf('\uFFFD') < 0)
                {
                    fields.Add(name, request.Form[key]);
                }
            }
            return new NameValueCollectionValueProvider(fields, CultureInfo.CurrentCulture);
        }
    }
}
