/*
 * Turns on Swagger document generation and the Swagger UI for a single API version, adding XML
 * documentation comments to the generated description only when the compiled XML file exists in
 * the bin folder under the app's base directory.
 */
using Swashbuckle.Application;
using System;
using System.Web.Http;

namespace Calrator.WebAPI
{
    public class SwaggerConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.EnableSwagger(c =>
            {
                c.SingleApiVersion("v1", "Calrator.WebAPI");
                var xmlCommentsPath = GetXmlCommentsPath();
                if (System.IO.File.Exists(xmlCommentsPath))
                {
                    c.IncludeXmlComments(xmlCommentsPath);
                }
                // Full type names as schema ids keep two models that share a short name in
                // different namespaces from colliding in the generated schema.
                c.UseFullTypeNameInSchemaIds();
            })
            .EnableSwaggerUi(c =>
            {
            });
        }

        private static string GetXmlCommentsPath()
        {
            return string.Format(@"{0}\bin\Calrator.WebAPI.xml",
                AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
