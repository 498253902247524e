/*
 * Serializes a set of Kentico objects into a single XML string for personal data export. Write
 * calls GetObjectElement for each object and places the results under a Data root, in enumeration
 * order. An empty sequence produces only an empty Data element.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using CMS.CustomTables;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.FormEngine;
using CMS.OnlineForms;
using RalvaNix.Domain.Abstractions.Providers.DataProtection;

namespace RalvaNix.Infrastructure.Kentico.Providers.DataProtection.Writers
{
    public class XmlPersonalDataWriter : IPersonalDataWriter
    {
        public string Write(IEnumerable<BaseInfo> identities)
        {
            var exportData = new XElement("Data");

            foreach (var identity in identities)
            {
                var root = GetObjectElement(identity);
                exportData.Add(root);
            }

            // XElement.ToString returns indented XML without an XML declaration.
            return exportData.ToString();
        }

        /// <summary>
        /// Names the element after the object's class name and adds one child per column, named
        /// after that column and holding its value. A null value adds no content, so it yields an
        /// empty child. A class or column name that is not a valid XML name makes XElement throw.
        /// </summary>
        public XElement GetObjectElement(BaseInfo identity)
        {
            var root = new XElement(identity.TypeInfo.ObjectClassName);

            foreach (var column in identity.ColumnNames)
            {
                var value = new XElement(column, identity.GetValue(column));
                root.Add(value);
            }

            return root;
        }
    }
}
