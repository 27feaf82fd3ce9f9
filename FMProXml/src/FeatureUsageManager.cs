/*
 * Serializes a dictionary of feature names and values into an XML document with one child element
 * per entry under a single root element. It then hands the XML text to
 * WebServiceManager.CallWebService with a completion handler that ignores the response.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using FMProXml.WebService;

namespace FMProXml
{
    /// <summary>
    /// Records FM-Pro application usage stats
    /// </summary>
    public class FeatureUsageManager
    {
        /// <summary>
        /// Pass in a list of Feature usages
        /// </summary>
        public void SubmitFeatureUsage(Dictionary<string, string> dicFeatureUse)
        {
            // Create xml
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("FieldManagerPROUsageStats");

                foreach (KeyValuePair<string, string> kvpFeature in dicFeatureUse)
                {
                    // Each key becomes an element name and each value its text, so {"Export":"3"}
                    // writes <Export>3</Export>.
                    writer.WriteElementString(kvpFeature.Key, kvpFeature.Value);
                }

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // The XML is read only after the using block, because disposing the writer flushes its
            // remaining output into sb.
            WebServiceManager.CallWebService(sb.ToString(), new EventHandler<WebService.processWebServiceRequestCompletedEventArgs>(HandleResponse));
        }

        private void HandleResponse(object sender, WebService.processWebServiceRequestCompletedEventArgs e)
        {
            // Do nothing
        }
    }
}
