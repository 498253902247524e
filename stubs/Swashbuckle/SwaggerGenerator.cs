// Stand-in for Swashbuckle 5 (Swashbuckle.Swagger): a swagger 2.0 document built from Web API's ApiExplorer and the JSON formatter's contracts.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Description;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Swashbuckle.Application;
using Swashbuckle.Swagger.Annotations;

namespace Swashbuckle.Swagger
{
    internal class SwaggerGenerator
    {
        private static readonly Dictionary<Type, string[]> Primitives = new Dictionary<Type, string[]>
        {
            [typeof(string)] = new[] { "string" }, [typeof(char)] = new[] { "string" }, [typeof(bool)] = new[] { "boolean" },
            [typeof(byte)] = new[] { "integer", "int32" }, [typeof(sbyte)] = new[] { "integer", "int32" }, [typeof(short)] = new[] { "integer", "int32" },
            [typeof(ushort)] = new[] { "integer", "int32" }, [typeof(int)] = new[] { "integer", "int32" }, [typeof(uint)] = new[] { "integer", "int64" },
            [typeof(long)] = new[] { "integer", "int64" }, [typeof(ulong)] = new[] { "integer", "int64" }, [typeof(float)] = new[] { "number", "float" },
            [typeof(double)] = new[] { "number", "double" }, [typeof(decimal)] = new[] { "number", "double" }, [typeof(byte[])] = new[] { "string", "byte" },
            [typeof(DateTime)] = new[] { "string", "date-time" }, [typeof(DateTimeOffset)] = new[] { "string", "date-time" },
            [typeof(Guid)] = new[] { "string", "uuid" }, [typeof(TimeSpan)] = new[] { "string" }, [typeof(Uri)] = new[] { "string" }
        };

        private readonly HttpConfiguration httpConfig;
        private readonly SwaggerDocsConfig config;
        private readonly IContractResolver contractResolver;
        private readonly JObject definitions = new JObject();
        private readonly Dictionary<string, Type> schemaTypes = new Dictionary<string, Type>();

        public SwaggerGenerator(HttpConfiguration httpConfig, SwaggerDocsConfig config)
        {
            this.httpConfig = httpConfig;
            this.config = config;
            contractResolver = httpConfig.Formatters.JsonFormatter.SerializerSettings.ContractResolver ?? new DefaultContractResolver();
        }

        public JObject GetSwagger(HttpRequestMessage request)
        {
            var paths = new JObject();
            var apis = httpConfig.Services.GetApiExplorer().ApiDescriptions
                .OrderBy(a => a.ActionDescriptor.ControllerDescriptor.ControllerName).ThenBy(a => a.RelativePath);
            foreach (var api in apis)
            {
                var path = "/" + api.RelativePath.Split('?')[0];
                var pathItem = (JObject)(paths[path] ?? (paths[path] = new JObject()));
                var method = api.HttpMethod.Method.ToLowerInvariant();
                // A second action with the same path and method is silently dropped here, whereas
                // Swashbuckle 5 throws NotSupportedException unless ResolveConflictingActions is
                // configured.
                if (pathItem[method] == null)
                    pathItem[method] = CreateOperation(api, path);
            }

            var root = request.GetRequestContext()?.VirtualPathRoot ?? "/";
            return new JObject
            {
                ["swagger"] = "2.0",
                ["info"] = new JObject { ["version"] = config.Version, ["title"] = config.Title },
                ["host"] = request.RequestUri.Authority,
                ["basePath"] = root,
                ["schemes"] = new JArray(request.RequestUri.Scheme),
                ["paths"] = paths,
                ["definitions"] = definitions
            };
        }

        private JObject CreateOperation(ApiDescription api, string path)
        {
            var action = api.ActionDescriptor;
            var method = (action as ReflectedHttpActionDescriptor)?.MethodInfo;
            var docs = method == null ? null : FindDocs("M:" + DocId(method.DeclaringType) + "." + method.Name + DocParameters(method));
            var operation = new JObject { ["tags"] = new JArray(action.ControllerDescriptor.ControllerName) };
            if (docs?.Element("summary") != null)
                operation["summary"] = DocText(docs.Element("summary"));
            if (docs?.Element("remarks") != null)
                operation["description"] = DocText(docs.Element("remarks"));
            operation["operationId"] = action.ControllerDescriptor.ControllerName + "_" + action.ActionName;

            var parameters = new JArray();
            var hasBody = false;
            foreach (var description in api.ParameterDescriptions)
            {
                var type = description.ParameterDescriptor?.ParameterType ?? typeof(string);
                var paramDoc = docs?.Elements("param").FirstOrDefault(p => (string)p.Attribute("name") == description.Name);
                if (description.Source == ApiParameterSource.FromBody)
                {
                    hasBody = true;
                    parameters.Add(Parameter(description.Name, "body", !description.ParameterDescriptor.IsOptional, paramDoc, new JObject { ["schema"] = Schema(type) }));
                }
                else if (path.Contains("{" + description.Name + "}"))
                    parameters.Add(Parameter(description.Name, "path", true, paramDoc, Schema(type, true)));
                else if (contractResolver.ResolveContract(Nullable.GetUnderlyingType(type) ?? type) is JsonObjectContract && !Primitives.ContainsKey(type))
                {
                    foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite))
                        parameters.Add(Parameter(property.Name, "query", property.GetCustomAttribute<RequiredAttribute>() != null, null, Schema(property.PropertyType, true)));
                }
                else
                    parameters.Add(Parameter(description.Name, "query", description.ParameterDescriptor != null && !description.ParameterDescriptor.IsOptional, paramDoc, Schema(type, true)));
            }

            operation["consumes"] = new JArray(hasBody ? api.SupportedRequestBodyFormatters.SelectMany(f => f.SupportedMediaTypes).Select(m => m.MediaType).Distinct() : Enumerable.Empty<string>());
            operation["produces"] = new JArray(api.SupportedResponseFormatters.SelectMany(f => f.SupportedMediaTypes).Select(m => m.MediaType).Distinct());
            operation["parameters"] = parameters;
            operation["responses"] = Responses(api);
            if (action.GetCustomAttributes<ObsoleteAttribute>().Any())
                operation["deprecated"] = true;
            return operation;
        }

        private JObject Parameter(string name, string location, bool required, XElement doc, JObject schema)
        {
            var parameter = new JObject { ["name"] = name, ["in"] = location, ["required"] = required };
            if (doc != null)
                parameter["description"] = DocText(doc);
            parameter.Merge(schema);
            return parameter;
        }

        private JObject Responses(ApiDescription api)
        {
            var responses = new JObject();
            foreach (var attribute in api.ActionDescriptor.GetCustomAttributes<SwaggerResponseAttribute>().OrderBy(a => a.StatusCode))
            {
                var response = new JObject { ["description"] = attribute.Description ?? ((HttpStatusCode)attribute.StatusCode).ToString() };
                if (attribute.Type != null)
                    response["schema"] = Schema(attribute.Type);
                responses[attribute.StatusCode.ToString()] = response;
            }

            if (responses.Properties().Any(p => p.Name.StartsWith("2")))
                return responses;
            var type = api.ResponseDescription.ResponseType ?? api.ResponseDescription.DeclaredType;
            if (type == null || type == typeof(void) || type == typeof(HttpResponseMessage) || typeof(IHttpActionResult).IsAssignableFrom(type))
                responses["204"] = new JObject { ["description"] = "No Content" };
            else
                responses["200"] = new JObject { ["description"] = "OK", ["schema"] = Schema(type) };
            return responses;
        }

        private JObject Schema(Type type, bool inline = false)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (Primitives.TryGetValue(type, out var primitive))
                return primitive.Length == 1 ? new JObject { ["type"] = primitive[0] } : new JObject { ["type"] = primitive[0], ["format"] = primitive[1] };
            if (type.IsEnum)
                return new JObject { ["type"] = "integer", ["format"] = "int32", ["enum"] = new JArray(Enum.GetValues(type).Cast<object>().Select(Convert.ToInt64)) };

            switch (contractResolver.ResolveContract(type))
            {
                case JsonDictionaryContract dictionary:
                    return new JObject { ["type"] = "object", ["additionalProperties"] = Schema(dictionary.DictionaryValueType ?? typeof(object)) };
                case JsonArrayContract array:
                    return new JObject { ["type"] = "array", ["items"] = Schema(array.CollectionItemType ?? typeof(object), inline) };
                case JsonObjectContract contract when type != typeof(object):
                    return inline ? new JObject { ["type"] = "string" } : new JObject { ["$ref"] = "#/definitions/" + Definition(type, contract) };
                case JsonPrimitiveContract _:
                    return new JObject { ["type"] = "string" };
                default:
                    return new JObject { ["type"] = "object" };
            }
        }

        private string Definition(Type type, JsonObjectContract contract)
        {
            var id = SchemaId(type);
            if (schemaTypes.TryGetValue(id, out var existing))
            {
                if (existing != type)
                    throw new InvalidOperationException($"Conflicting schemaIds: {type.FullName} and {existing.FullName} both give '{id}'. Use UseFullTypeNameInSchemaIds.");
                return id;
            }

            schemaTypes[id] = type;
            var definition = new JObject { ["type"] = "object" };
            definitions[id] = definition;
            var properties = new JObject();
            var required = new JArray();
            foreach (var property in contract.Properties.Where(p => !p.Ignored && p.Readable))
            {
                var schema = Schema(property.PropertyType);
                var member = property.DeclaringType?.GetProperty(property.UnderlyingName ?? property.PropertyName);
                var docs = member == null ? null : FindDocs("P:" + DocId(member.DeclaringType) + "." + member.Name)?.Element("summary");
                if (docs != null)
                    schema["description"] = DocText(docs);
                properties[property.PropertyName] = schema;
                if (property.Required == Newtonsoft.Json.Required.Always || member?.GetCustomAttribute<RequiredAttribute>() != null)
                    required.Add(property.PropertyName);
            }

            if (required.Count > 0)
                definition["required"] = required;
            definition["properties"] = properties;
            return id;
        }

        private string SchemaId(Type type)
        {
            var name = type.IsGenericType ? type.Name.Substring(0, type.Name.IndexOf('`')) : type.Name;
            if (config.FullTypeNames)
                name = (type.IsNested ? SchemaId(type.DeclaringType) : type.Namespace) + "." + name;
            return type.IsGenericType ? name + "[" + string.Join(",", type.GetGenericArguments().Select(SchemaId)) + "]" : name;
        }

        private XElement FindDocs(string memberId)
            => config.XmlComments.SelectMany(d => d.Descendants("member")).FirstOrDefault(m => (string)m.Attribute("name") == memberId);

        private static string DocText(XElement element)
            => Regex.Replace(string.Concat(element.Nodes().Select(n => n is XElement e ? (string)e.Attribute("cref") ?? e.Value : n.ToString())), @"\s+", " ").Trim();

        private static string DocId(Type type)
        {
            if (type.IsArray)
                return DocId(type.GetElementType()) + "[]";
            var name = (type.IsNested ? DocId(type.DeclaringType) : type.Namespace) + "." + (type.IsGenericType ? type.Name.Substring(0, type.Name.IndexOf('`')) : type.Name);
            return type.IsGenericType && !type.IsGenericTypeDefinition ? name + "{" + string.Join(",", type.GetGenericArguments().Select(DocId)) + "}" : name;
        }

        private static string DocParameters(MethodInfo method)
        {
            var parameters = method.GetParameters();
            return parameters.Length == 0 ? string.Empty : "(" + string.Join(",", parameters.Select(p => DocId(p.ParameterType))) + ")";
        }
    }
}
