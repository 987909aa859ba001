/*
 * Runs an XSLT stylesheet given as a string over an XML string and returns the output text. An
 * XslHelpers object is exposed to the stylesheet as an extension. LoadEmailXslTemplate reads a
 * stylesheet file for Transform.
 */
using System;
using System.Xml.Xsl;
using System.Xml;
using System.IO;

namespace DorsaVan
{
    public static class XmlXslTransform
    {

        public static string Transform(string xml, string xsl)
        {
            var xslCompiledTransform = new XslCompiledTransform();
            var reader = XmlReader.Create(new StringReader(xml));
            var xslReader = XmlReader.Create(new StringReader(xsl));
            var xslArgumentList = new XsltArgumentList();
            var extension = new XslHelpers();

            // The stylesheet reaches the helper's methods through a prefix bound to
            // "urn:xsl-helpers".
            xslArgumentList.AddExtensionObject("urn:xsl-helpers", extension);

            using (var xslOutput = new StringWriter())
            {
                // The stylesheet must be loaded before Transform, which writes into the
                // StringWriter.
                xslCompiledTransform.Load(xslReader);
                xslCompiledTransform.Transform(reader, xslArgumentList, xslOutput);

                return xslOutput.ToString();
            }
        }

        public static string LoadEmailXslTemplate(string template, string path)
        {
            if (!template.EndsWith(".xslt"))
            {
                template += ".xslt";
            }

            // ".xslt" is added when missing, so "welcome" reads "welcome.xslt". path must end with
            // a separator.
            return File.ReadAllText(path + template);
        }
    }
}
