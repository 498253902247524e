/*
 * Enables Swagger generation and its UI on a Web API configuration, adding XML doc comments only
 * when that file exists.
 */
using System;
using System.IO;
using System.Web.Http;
using Swashbuckle.Application;

namespace RalvaNix.WebAPI
{
    public class SwaggerConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config
            	.EnableSwagger(c =>
                {
                    c.SingleApiVersion("v1", "RalvaNix.WebAPI");

                    var xmlCommentsPath = GetXmlCommentsPath();

                    // Without the file, docs are generated without descriptions instead of failing
                    // registration.
                    if (File.Exists(xmlCommentsPath))
                    {
                        c.IncludeXmlComments(xmlCommentsPath);
                    }
                    // Full type names keep schema ids apart for same-named types in different
                    // namespaces.
                    c.UseFullTypeNameInSchemaIds();
                })
                .EnableSwaggerUi(c =>
                {
                });
        }

        private static string GetXmlCommentsPath()
        {
            return $@"{AppDomain.CurrentDomain.BaseDirectory}\bin\RalvaNix.WebAPI.xml";
        }
    }
}
