/*
 * Requests a help-page URL from a web service for a desktop or mobile program and screen, then
 * reports the result through the callback given at construction. The public methods choose the
 * program key and a default screen key, build a small XML lookup request and pass it to the web
 * service call with HandleResponse as its handler. HandleResponse reads the reply, picks the
 * French or English URL based on the stored culture, and hands the URL and error code to the
 * callback.
 */
using FMProXml.WebService;
using System;
using System.Globalization;
using System.Text;
using System.Xml;

namespace FMProXml
{
    public class HelpManager
    {
        /// <summary>
        /// Program keys written into the request's ProgramKey element; the screen keys below stand
        /// in when a caller's key is blank.
        /// </summary>
        private const string mcstrProgramKeyDesktop = "2";
        private const string mcstrProgramKeyMobile = "3";

        private const string mcstrDefaultScreenKeyDesktop = "Home";
        private const string mcstrDefaultScreenKeyMobile = "Help";

        private CultureInfo mobjCulture;
        private HelpUrlFoundDelegate mfncHelpUrlFound;

        public HelpManager(CultureInfo objCulture, HelpUrlFoundDelegate fncHelpUrlFound)
        {
            mobjCulture = objCulture;
            mfncHelpUrlFound = fncHelpUrlFound;
        }

        public void GetHelpURLDesktop()
        {
            GetHelpURLDesktop(mcstrDefaultScreenKeyDesktop);
        }

        public void GetHelpURLDesktop(string key)
        {
            // Whitespace-only input falls back to the default, so "  " becomes "Home"; key must
            // not be null, since Trim is called on it.
            key = (key.Trim().Length > 0 ? key.Trim() : mcstrDefaultScreenKeyDesktop);
            GetHelpURL(mcstrProgramKeyDesktop, key);
        }

        public void GetHelpURLMobile()
        {
            GetHelpURLMobile(mcstrDefaultScreenKeyMobile);
        }

        public void GetHelpURLMobile(string key)
        {
            key = (key.Trim().Length > 0 ? key.Trim() : mcstrDefaultScreenKeyMobile);
            GetHelpURL(mcstrProgramKeyMobile, key);
        }

        private void GetHelpURL(string strProgramKey, string strScreenKey)
        {
            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("HelpSystemLookupRequest");
                writer.WriteElementString("ProgramKey", strProgramKey);
                writer.WriteElementString("ScreenKey", strScreenKey);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            // The request holds ProgramKey and ScreenKey, e.g. 2 and Home for the parameterless
            // desktop call.
            WebServiceManager.CallWebService(builder.ToString(), HandleResponse);
        }

        void HandleResponse(object sender, processWebServiceRequestCompletedEventArgs e)
        {
            string url = string.Empty;
            ErrorCode? err = null;

            var xmlDoc = new XmlDocument();
            // On error or cancellation the document stays empty, so the lookup below finds no node
            // and the callback gets an empty URL and a null code.
            if (e.Error == null && !e.Cancelled)
            {
                xmlDoc.LoadXml(e.Result);
            }

            var errNode = xmlDoc.SelectSingleNode("//ErrorCode");
            
            if (errNode != null)
            {
                int errorCode = errNode.InnerText.AsInteger();

                // Codes outside the enum, such as 99, leave err null; only Success (0) goes on to
                // read a URL.
                if (Enum.IsDefined(typeof(ErrorCode), errorCode))
                {
                    err = (ErrorCode)errorCode;

                    if (err == ErrorCode.Success)
                    {
                        XmlNode urlNode;
                        if (mobjCulture.TwoLetterISOLanguageName == "fr")
                        {
                            urlNode = xmlDoc.SelectSingleNode("//FrenchURL");
                        }
                        else
                        {
                            urlNode = xmlDoc.SelectSingleNode("//EnglishURL");
                        }
                        
                        if (urlNode != null)
                        {
                            url = urlNode.InnerText;
                        }
                    }
                }
            }

            // Runs for every response, failures included, whenever a callback was supplied.
            if (mfncHelpUrlFound != null)
            {
                mfncHelpUrlFound(url, err);
            }
        }

        public delegate void HelpUrlFoundDelegate(string url, ErrorCode? err);

        public enum ErrorCode
        {
            Success = 0,
            InvalidProgram = 13,
            InvalidScreen = 14,
            URLNotFound = 15
        }
    }
}
