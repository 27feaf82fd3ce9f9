/*
 * Wraps a cloud farm service's HTTP API for the mobile app: account sign-up, sign-in with farm
 * list retrieval, farm download, merge-and-upload, password recovery and change, and a check for
 * newer server data. Each network operation takes a reachability flag, builds its request from the
 * URL templates below, and reports the outcome as an ErrorAndMessage whose errorCode is true on
 * failure and whose message comes from strings.Get. Results are also written into the static
 * Settings: farm list, selected farm and GUID, current field and FarmLastUpdate. DownloadFarm
 * looks the farm name up in Settings.farms, which DownloadFarmList fills. CheckNewData needs
 * FarmLastUpdate, which a successful download or merge sets.
 */
using FMProXml;
using FMProXml.fmx201701;
using QualeRia;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace FMProMobileLibrairie
{
    public static class LorlemexCloudServices
    {
        /// <summary>
        /// Base endpoint, read once at type initialization from the FMPRO_CLOUD_URL environment
        /// variable, with a built-in fallback when the variable is unset. The templates below
        /// concatenate it during static initialization, so reassigning this field later changes
        /// SendFileToServer, which reads it at call time, but not the already-built templates.
        /// </summary>
        internal static string webservice_url = System.Environment.GetEnvironmentVariable("FMPRO_CLOUD_URL") ?? "https://services.farmcloud.example:8444/fieldsync/rplus";
        /// <summary>
        /// Sign-in and farm list query: {0} is the escaped user name and {1} the escaped password;
        /// DownloadFarmList fills it.
        /// </summary>
        internal static string webservice_lg = webservice_url + "?a=lg&u={0}&p={1}&pg=1";
        /// <summary>
        /// Farm download query: {0} user, {1} password, {2} farm GUID, filled by
        /// prepareDownloadUri.
        /// </summary>
        internal static string webservice_d = webservice_url + "?a=m&u={0}&p={1}&pr={2}&v=1&pg=1";
        internal static string webservice_up = webservice_url + "?a=um&u={0}&p={1}&pr={2}&n=0&v=1&pg=1";
        /// <summary>
        /// Account creation query: {0} and {1} receive the new user's escaped email and password;
        /// the other credentials are fixed in the template.
        /// </summary>
        internal static string webservice_cu = webservice_url + "?a=cu&u=YOUR_SERVICE_USER&p=YOUR_SERVICE_PASSWORD&n=FMPROMobile&c=SYTATO&u2={0}&p2={1}&v=1";
        /// <summary>
        /// Password recovery query: {0} user name, {1} language letter ("e" or "f" in
        /// RecoverPassword).
        /// </summary>
        internal static string webservice_lo = webservice_url + "?a=lo&u={0}&ln={1}&pg=1";
        /// <summary>
        /// Password change query: {0} user, {1} current password, {2} new password, all escaped by
        /// ChangePassword.
        /// </summary>
        internal static string webservice_ul = webservice_url + "?a=ul&u={0}&p2={1}&np={2}&ln=e&cp=1&pg=1";
        /// <summary>
        /// New-data check query: {0} user, {1} farm GUID, {2} the last update time as text.
        /// </summary>
        internal static string webservice_rf = webservice_url + "?a=rf&u={0}&ns={1}&dt={2}";
        /// <summary>
        /// Farm key that DownloadFarmList drops from the server's farm list; entries whose n equals
        /// it never reach Settings.farms.
        /// </summary>
        internal static string agexpert = "bcc3456b-9ac9-4fb8-b41e-0d866f0d8f77";

        /// <summary>
        /// Builds the farm download URI by escaping the credentials with Uri.EscapeDataString, so
        /// characters such as '&amp;' or '=' in a password cannot split the query; MergeAndUpload
        /// and DownloadFarm both use it.
        /// </summary>
        internal static Uri prepareDownloadUri(string farmname, Credential credential)
        {
            string uriString = string.Format(webservice_d, Uri.EscapeDataString(credential.username),
                Uri.EscapeDataString(credential.password), farmname);
            return new Uri(uriString);
        }

        internal static Uri prepareSignUpUri(string email, string password)
        {
            email = Uri.EscapeDataString(email);
            password = Uri.EscapeDataString(password);
            string uriString = string.Format(webservice_cu, email, password);
            return new Uri(uriString);
        }

        internal static Uri prepareUploadUri(string email, string password, string farmname)
        {
            email = Uri.EscapeDataString(email);
            password = Uri.EscapeDataString(password);
            string uriString = string.Format(webservice_up, email, password, farmname);
            return new Uri(uriString);
        }

        internal static Uri prepareCheckNewDataUri(string email, string farmid, string date)
        {
            email = Uri.EscapeDataString(email);
            string uriString = string.Format(webservice_rf, email, farmid, date);
            return new Uri(uriString);
        }

        /// <summary>
        /// Returns a new array one element longer with newo last; the input array itself is left
        /// unchanged. A null array makes ToList throw ArgumentNullException.
        /// </summary>
        static object[] AddItem(object[] o, object newo)
        {
            List<object> ao = o.ToList();
            ao.Add(newo);
            return ao.ToArray();
        }



        /// <summary>
        /// Creates an account with one POST to the sign-up URI; the body is empty because every
        /// value travels in the query. Success is the absence of an exception, since the response
        /// text and status are read but not examined.
        /// </summary>
        public static async Task<ErrorAndMessage> SignUp(bool NetworkAccessIsReachable, string email, string password)
        {
            bool testsignInErrorCode = false;
            string testerrorMessage = "";

            if (NetworkAccessIsReachable)
            {
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(prepareSignUpUri(email, password));

                    request.Method = "POST";

                    using (var response = (HttpWebResponse)await request.GetResponseAsync())
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        string str = await reader.ReadToEndAsync();
                        var statusCode = response.StatusCode;
                    }

                }
                catch (WebException ex)
                {
                    testsignInErrorCode = true;
                    // HttpWebRequest throws WebException for error statuses, so the server's
                    // answer is read from ex.Response; when there is no HTTP response (DNS or
                    // connection failure) the null status falls to the default NetworkError
                    // message.
                    switch ((ex.Response as HttpWebResponse)?.StatusCode)
                    {
                        // Each known status maps to its own localized message, formatted with the
                        // exception text as argument {0}.
                        case HttpStatusCode.Unauthorized:
                            testerrorMessage = string.Format(strings.Get("WaitOneMinute"), ex.Message);
                            break;
                        case HttpStatusCode.PreconditionFailed:
                            testerrorMessage = string.Format(strings.Get("UserAlreadyCreated"), ex.Message);
                            break;
                        case HttpStatusCode.Forbidden:
                            testerrorMessage = string.Format(strings.Get("InvalidCharactersInUserOrPassword"), ex.Message);
                            break;
                        default:
                            testerrorMessage = strings.Get("NetworkError");
                            break;

                    }
                }
            }
            else
            {
                testsignInErrorCode = true;
                testerrorMessage = strings.Get("NetworkError");
            }

            ErrorAndMessage outtest = new ErrorAndMessage()
            {
                errorCode = testsignInErrorCode,
                errorMessage = testerrorMessage
            };
            return outtest;
        }

        /// <summary>
        /// Cuts a string into consecutive pieces of chunkSize characters plus one final element
        /// holding the remainder, which is an empty string when nothing is left. Example with
        /// chunkSize 2: "abcde" gives "ab", "cd", "e", and "abcd" gives "ab", "cd", "". A string
        /// shorter than chunkSize becomes the whole string followed by "".
        /// </summary>
        public static IEnumerable<string> Split(this string str, int chunkSize)
        {
            List<string> result = new List<string>();
            // Shrinking chunkSize to the length makes a short string come out as one full chunk
            // rather than zero chunks.
            if (str.Length < chunkSize) chunkSize = str.Length;
            result.AddRange(Enumerable.Range(0, str.Length / chunkSize).Select(i => str.Substring(i * chunkSize, chunkSize)));
            result.Add(str.Length % chunkSize > 0 ? str.Substring((str.Length / chunkSize) * chunkSize, str.Length - ((str.Length / chunkSize) * chunkSize)) : string.Empty);
            return result;
        }

        /// <summary>
        /// Synchronizes the local farm with the server: downloads the server copy, refuses to
        /// continue if its newest crop year differs from Settings.latestCropYear, otherwise calls
        /// MergeWith and uploads the serialized downloaded farm with SendFileToServer. On success
        /// the uploaded farm becomes the selected farm in Settings. The variable from holds the
        /// error flag throughout, and the first failure's message is kept unless a later step
        /// replaces it.
        /// </summary>
        public static async Task<ErrorAndMessage> MergeAndUpload(bool NetworkAccessIsReachable, string FarmGuid, Credential cred, FieldManagerPRO currentFarm, int latestCropYear)
        {
            bool from = false;
            string theXml = "";
            string uploadErrorMessage = "";
            FieldManagerPRO trans = null;

            if (NetworkAccessIsReachable)
            {
                try
                {
                    // The download reuses the farm GUID as the farm identifier in the query.
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(prepareDownloadUri(FarmGuid, cred));

                    using (var response = (HttpWebResponse)await request.GetResponseAsync())
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                            {
                                theXml = reader.ReadToEnd();
                            }
                        }
                        else
                        {
                            from = true;
                            uploadErrorMessage = string.Format(strings.Get("CloudOperationError"), response.StatusCode);
                        }
                        // Any non-OK status leaves theXml empty, which the next block tells apart
                        // from a real farm by checking from.
                        response.Close();
                    }
                }
                catch (Exception e)
                {
                    from = true;
                    uploadErrorMessage = string.Format(strings.Get("CloudOperationError"), e.Message);
                }

                // Runs even after a failed download; the empty-XML test below then skips parsing
                // and, because from is already set, keeps the download error message.
                try
                {
                    if (theXml != "")
                    {
                        trans = FieldManagerPRO.Deserialize(theXml);
                        // Compares against the newest crop year in the server copy. An empty
                        // CropYears makes First throw, which the catch below reports as
                        // CloudOperationError.
                        if (Settings.latestCropYear != trans.CropYears.OrderByDescending(cy => cy.Year).First().Year)
                        {
                            // Settings.Changed decides which of two messages is shown; both stop
                            // the sync before anything is merged or uploaded, and both give the
                            // local and the server year as arguments {0} and {1}.
                            if (Settings.Changed())
                            {
                                from = true;
                                uploadErrorMessage = string.Format(strings.Get("DifferentYearUnSync"), Settings.latestCropYear, trans.CropYears.OrderByDescending(cy => cy.Year).First().Year);
                            }
                            else
                            {
                                from = true;
                                uploadErrorMessage = string.Format(strings.Get("DifferentYearSync"), Settings.latestCropYear, trans.CropYears.OrderByDescending(cy => cy.Year).First().Year);
                            }
                            ErrorAndMessage outd = new ErrorAndMessage()
                            {
                                errorCode = from,
                                errorMessage = uploadErrorMessage
                            };
                            return outd;
                        }
                        // MergeWith runs before serialization, so what is uploaded is trans as it
                        // stands after the call; the method's parameter latestCropYear is passed
                        // here, not the Settings value checked above.
                        currentFarm.MergeWith(trans, latestCropYear);
                        ErrorAndMessage sent = await SendFileToServer(trans.Serialize(), cred.username, cred.password, FarmGuid);
                        ErrorAndMessage upload = sent;
                        from = upload.errorCode;
                        uploadErrorMessage = upload.errorMessage;
                    }
                    else if (!from)
                    {
                        // Reached only when the download returned OK with an empty body.
                        from = true;
                        uploadErrorMessage = string.Format(strings.Get("NotThisFarmError"));
                    }
                }
                catch (Exception i)
                {
                    from = true;
                    // An exact type match: a subclass of FutureVersionException would fall to the
                    // generic message.
                    if (i.GetType() == typeof(FutureVersionException))
                        uploadErrorMessage = string.Format(strings.Get("FuturVersionException"));
                    else
                        uploadErrorMessage = string.Format(strings.Get("CloudOperationError"), i.Message);
                }
            }
            else
            {
                from = true;
                uploadErrorMessage = strings.Get("NetworkError");
            }
            // Post-sync bookkeeping runs only when a farm was parsed and both the year check and
            // the upload succeeded.
            if (trans != null && !from)
            {
                trans.ClearFlags();
                // Remembers the selected field's key before the farm is reloaded, since SelectFarm
                // replaces the farm object the current field belonged to.
                string champAvantMerge = Settings.currentField.Level2LandNameKey;
                // Reloads the farm from the serialized synchronized copy, keeping the current farm
                // name and GUID; the last argument is false here, while DownloadFarm passes true.
                Settings.SelectFarm(Settings.GetFarmName(),
                    trans.Serialize(), Settings.GetFarmGuid(), false);
                Settings.farms[FarmGuid] = Settings.GetFarmName();
                // Restores the previous field only if the reloaded farm still lists it under the
                // latest crop year; First throws if that crop year is missing from the reloaded
                // farm, and this happens outside any try.
                if (Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).
                    First().PerYearSetup.Level2LandAndCropYear.Where(l2 => l2.Level2LandNameRef == champAvantMerge).Count() > 0) //apres sync 
                {
                    Settings.currentField = Settings.currentFarm.Setup.Level2Land.Where(l2 => l2.Level2LandNameKey == champAvantMerge).First();
                }
                // Stored in UTC; CheckNewData later sends this value to the server as the
                // reference time.
                Settings.FarmLastUpdate = DateTime.Now.ToUniversalTime();
            }
            ErrorAndMessage out1 = new ErrorAndMessage()
            {
                errorCode = from,
                errorMessage = uploadErrorMessage
            };
            return out1;

        }
        /// <summary>
        /// Uploads farm XML as a multipart form posted to the base URL; the credentials and
        /// nom_societe (the farm GUID in MergeAndUpload) go in form fields rather than the query,
        /// and the XML is the "fmx" part. Any non-OK status gives CloudOperationError with the
        /// reason phrase; an exception gives its raw message without localization.
        /// </summary>
        async static Task<ErrorAndMessage> SendFileToServer(string xml, string username, string password, string nom_societe)
        {
            ErrorAndMessage outer = new ErrorAndMessage();

            var form = new MultipartFormDataContent();
            // Field "a" selects the upload action, matching the "a=um" used by the upload URI
            // template.
            form.Add(new StringContent("um"), "a");
            form.Add(new StringContent(username), "u");
            form.Add(new StringContent(password), "p");
            form.Add(new StringContent(nom_societe), "pr");
            form.Add(new StringContent("0"), "n");
            form.Add(new StringContent("1"), "v");
            form.Add(new StringContent("1"), "pg");
            form.Add(new StringContent("1"), "mp");

            // The XML is streamed from an in-memory copy produced by GenerateStreamFromString.
            form.Add(new StreamContent(GenerateStreamFromString(xml)), "fmx");

            var httpClient = new HttpClient();

            try
            {
                var response = await httpClient.PostAsync(webservice_url, form);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    outer.errorCode = true;
                    outer.errorMessage = string.Format(strings.Get("CloudOperationError"), response.ReasonPhrase);
                }

            }
            catch (Exception e)
            {
                outer.errorCode = true;
                outer.errorMessage = e.Message;
            }

            return outer;
        }

        /// <summary>
        /// Encodes the XML to UTF-8 into a memory stream in 2000-character pieces taken from Split,
        /// then rewinds the stream to position 0 so a reader starts at the first byte.
        /// </summary>
        static Stream BuildMultipartStream(string xml)
        {
            Byte[] xmlutf8 = System.Text.Encoding.UTF8.GetBytes(xml);
            int length = xmlutf8.Length;
            byte[] bytes = new byte[length];
            Array.Copy(xmlutf8, 0, bytes, 0, xmlutf8.Length);

            MemoryStream stream = new MemoryStream();
            string xmlsplit;
            foreach (string temp in Split(xml, 2000))
            {
                xmlsplit = temp;
                var b = System.Text.Encoding.UTF8.GetBytes(xmlsplit);
                // Each piece is encoded, decoded and encoded again before being written; only the
                // final byte array goes into the stream.
                var ss = System.Text.Encoding.UTF8.GetString(b);
                b = System.Text.Encoding.UTF8.GetBytes(ss);
                stream.Write(b, 0, b.Length);
            }
            stream.Position = 0;

            return stream;
        }
        /// <summary>
        /// Writes the string into a MemoryStream through a StreamWriter and rewinds it to the
        /// start. The writer is flushed but not disposed, because disposing it would also close the
        /// stream being returned.
        /// </summary>
        public static Stream GenerateStreamFromString(string s)
        {
            MemoryStream stream = new MemoryStream();
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }
        /// <summary>
        /// Downloads one farm's XML by GUID and makes it the selected farm in Settings. The farm's
        /// display name is read from Settings.farms, so the GUID must already be a key there, which
        /// DownloadFarmList ensures for the farms it downloads.
        /// </summary>
        public static async Task<ErrorAndMessage> DownloadFarm(string farmguid, bool NetworkAccessIsReachable, Credential cred)
        {
            bool downloadFarmErrorCode = false;
            string downloadFarmErrorMessage = "";
            string xml = "";
            if (NetworkAccessIsReachable)
            {
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(prepareDownloadUri(farmguid, cred));

                    using (var response = (HttpWebResponse)await request.GetResponseAsync())
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                                xml = reader.ReadToEnd();
                        }
                        // A non-OK status leaves xml empty without setting the error flag; the
                        // selection below then decides the result.
                        response.Close();
                    }
                }
                catch (Exception e)
                {
                    downloadFarmErrorCode = true;
                    downloadFarmErrorMessage = string.Format(strings.Get("CloudOperationError"), e.Message);
                }
            }
            else
            {
                downloadFarmErrorCode = true;
                downloadFarmErrorMessage = strings.Get("NetworkError");
            }

            // The selection runs whether or not the download succeeded, so a download error
            // message can be replaced by one produced in the catch below.
            try
            {
                Settings.SelectFarm(Settings.farms[farmguid], xml, farmguid, true);
                // Re-reads the name after SelectFarm, so the dictionary holds the name the loaded
                // farm reports rather than the one from the list.
                Settings.farms[farmguid] = Settings.GetFarmName();
                Settings.SetFarmGuid(farmguid);
            }
            catch (Exception e)
            {
                // Both branches set the error flag; only the message differs, and both format in
                // the farm name from Settings.farms.
                if (e.GetType() == typeof(FutureVersionException))
                {
                    downloadFarmErrorCode = true;
                    downloadFarmErrorMessage = string.Format(strings.Get("FuturVersionException"), Settings.farms[farmguid]);
                }
                else
                {
                    downloadFarmErrorCode = true;
                    downloadFarmErrorMessage = string.Format(strings.Get("CloudOperationErrorFMX"), Settings.farms[farmguid]);
                }
            }

            // FarmLastUpdate advances only on full success, so CheckNewData keeps comparing
            // against the last good download.
            if (!downloadFarmErrorCode)
            {
                Settings.FarmLastUpdate = DateTime.Now.ToUniversalTime();
            }

            ErrorAndMessage outw = new ErrorAndMessage()
            {
                errorCode = downloadFarmErrorCode,
                errorMessage = downloadFarmErrorMessage
            };
            return outw;
        }

        /// <summary>
        /// Blocks the calling thread for 3000 ms; RecoverPassword runs it through Task.Run so the
        /// awaiting caller is not blocked.
        /// </summary>
        static void Wait()
        {
            Thread.Sleep(3000);
        }

        /// <summary>
        /// Signs in by requesting the farm list, rebuilds Settings.farms from it and, when no
        /// matching farm is already loaded, downloads one. Any exception in the request, XML
        /// parsing or follow-up download is reported as SignInError, so a wrong password, which
        /// HttpWebRequest raises as a WebException, gives that message.
        /// </summary>
        public static async Task<ErrorAndMessage> DownloadFarmList(bool NetworkAccessIsReachable, Credential cred)
        {
            bool signInErrorCode = false;
            string errorMessage = "";
            Dictionary<string, string> d = new Dictionary<string, string>();

            if (NetworkAccessIsReachable)
            {
                try
                {
                        string aa = string.Format(webservice_lg, Uri.EscapeDataString(cred.username),
                            Uri.EscapeDataString(cred.password));
                        var path = new Uri(aa);
                        HttpWebRequest requeta = (HttpWebRequest)WebRequest.Create(path);
                        using (HttpWebResponse reponsea = (HttpWebResponse)(await requeta.GetResponseAsync()))
                        {
                            if (reponsea.StatusCode == HttpStatusCode.OK)
                            {
                                Stream Stream = reponsea.GetResponseStream();
                                // The response body is an agriconnexion XML document whose Items
                                // each carry a farm key n and a farm name ferme.
                                var serializer = new XmlSerializer(typeof(agriconnexion));
                                var agriTmp = (agriconnexion)serializer.Deserialize(Stream);
                                // A response with no farm entries deserializes with null Items;
                                // the empty array lets the count below report NoFarmError instead
                                // of throwing.
                                agriTmp.Items = agriTmp.Items ?? new agriconnexionPR[0];
                                {
                                    if (agriTmp.Items.Where(x => x.n != agexpert).Count() > 0)
                                    {
                                        d.Clear();
                                        foreach (agriconnexionPR farm in agriTmp.Items.Where(x => x.n != agexpert))
                                        {
                                            // Keys are the farm identifiers; a duplicate n makes
                                            // Dictionary.Add throw, which ends in SignInError.
                                            d.Add(farm.n, farm.ferme);
                                        }
                                        // The whole farm list is replaced only once a non-empty
                                        // list has been read, so on failure Settings.farms keeps
                                        // its previous contents.
                                        Settings.farms = d;
                                        string temp = strings.GetURLHelp();
                                        // fromLocal marks a farm opened from local storage;
                                        // matching it to a server entry links it to the cloud
                                        // account.
                                        if (Settings.fromLocal)
                                        {
                                            // Same name and GUID on the server: the local farm is
                                            // already the cloud farm, so only the flag is cleared.
                                            if (Settings.farms.Any(x => x.Value == Settings.GetFarmName() && x.Key == Settings.GetFarmGuid()))
                                                Settings.fromLocal = false;
                                            else if (Settings.farms.Any(x => x.Value == Settings.GetFarmName()))
                                            {
                                                // Same name under another GUID: adopts the server's
                                                // GUID for the local farm, taking the first match if
                                                // several farms share the name.
                                                Settings.SetFarmGuid(Settings.farms.Where(x => x.Value == Settings.GetFarmName()).First().Key);
                                                Settings.fromLocal = false;
                                            }
                                            else if (Settings.currentFarm != null && Settings.farms.Any(x => x.Value == Settings.GetFarmName() && x.Key == Settings.GetFarmGuid()))
                                            { //last update
                                            }
                                            else
                                            {
                                                // Both branches of the loop body break, so only the
                                                // first farm in dictionary enumeration order is
                                                // downloaded, and its result becomes this method's
                                                // result.
                                                foreach (KeyValuePair<string, string> farm in Settings.farms)
                                                {
                                                    ErrorAndMessage t = await DownloadFarm(farm.Key, NetworkAccessIsReachable, cred);
                                                    if (t.errorCode)
                                                    {
                                                        signInErrorCode = t.errorCode;
                                                        errorMessage = t.errorMessage;
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        signInErrorCode = false;
                                                        errorMessage = "";
                                                        break;
                                                    }
                                                }
                                            }

                                        }
                                        else if (Settings.currentFarm != null && Settings.farms.Any(x => x.Value == Settings.GetFarmName() && x.Key == Settings.GetFarmGuid()))
                                        { //last update
                                        }
                                        else
                                        {
                                            foreach (KeyValuePair<string, string> farm in Settings.farms)
                                            {
                                                ErrorAndMessage tt = await DownloadFarm(farm.Key, NetworkAccessIsReachable, cred);
                                                if (tt.errorCode)
                                                {
                                                    signInErrorCode = tt.errorCode;
                                                    errorMessage = tt.errorMessage;
                                                    break;
                                                }
                                                else
                                                {
                                                    signInErrorCode = false;
                                                    errorMessage = "";
                                                    break;
                                                }
                                            }

                                        }
                                    }
                                    else
                                    {
                                        // The server answered OK but listed no farms once the
                                        // excluded key is removed.
                                        signInErrorCode = true;
                                        errorMessage = strings.Get("NoFarmError");
                                    }
                                }
                            }
                            reponsea.Close();

                        }
                }
                catch (Exception)
                {
                    signInErrorCode = true;
                    errorMessage = strings.Get("SignInError");
                }
            }
            else {
                signInErrorCode = true;
                errorMessage = strings.Get("NetworkError");
            }



            return new ErrorAndMessage()
            {
                errorCode = signInErrorCode,
                errorMessage = errorMessage
            };
        }

        /// <summary>
        /// Asks the server to send a password reminder for the user in the interface language. The
        /// returned result flags only an unreachable network: the response status is read but not
        /// examined, and a request failure only causes a 3-second pause before returning with no
        /// error.
        /// </summary>
        public static async Task<ErrorAndMessage> RecoverPassword(bool NetworkAccessIsReachable, string username)
        {
            bool testsignInErrorCode = false;
            string errorMessage = "";
            Dictionary<string, string> d = new Dictionary<string, string>();

            if (NetworkAccessIsReachable)
            {
                bool goWait = false;
                // The language letter follows Settings.english: "e" when true, otherwise "f".
                string language = Settings.english ? "e" : "f";

                try
                {
                    string aa = string.Format(webservice_lo, Uri.EscapeDataString(username), language);
                    var path = new Uri(aa);
                    HttpWebRequest requeta = (HttpWebRequest)WebRequest.Create(path);
                    using (HttpWebResponse reponse = (HttpWebResponse)(await requeta.GetResponseAsync()))
                    {
                        var t = reponse.StatusCode;
                        reponse.Close();
                    }
                }
                catch (Exception)
                {
                    goWait = true;
                }
                if (goWait)
                {
                    // The delay runs on a thread-pool thread via Task.Run, so awaiting it does not
                    // block the caller's thread.
                    await Task.Run(() => Wait());
                }
            }
            else
            {
                testsignInErrorCode = true;
                errorMessage = strings.Get("NetworkError");
            }

            ErrorAndMessage out1 = new ErrorAndMessage()
            {
                errorCode = testsignInErrorCode,
                errorMessage = errorMessage
            };
            return out1;
        }

        /// <summary>
        /// Changes the password with one GET carrying the current and new passwords in the escaped
        /// query. Success is the absence of an exception; any failure, including a wrong current
        /// password that comes back as an HTTP error, is reported as SignInError.
        /// </summary>
        public static async Task<ErrorAndMessage> ChangePassword(bool NetworkAccessIsReachable, string username, string currentPassword, string newPassword)
        {
            bool testsignInErrorCode = false;
            string errorMessage = "";
            Dictionary<string, string> d = new Dictionary<string, string>();

            if (NetworkAccessIsReachable)
            {
                try
                {
                    string aa = string.Format(webservice_ul, Uri.EscapeDataString(username),
                        Uri.EscapeDataString(currentPassword), Uri.EscapeDataString(newPassword));
                    var path = new Uri(aa);
                    HttpWebRequest requeta = (HttpWebRequest)WebRequest.Create(path);
                    using (HttpWebResponse response = (HttpWebResponse)(await requeta.GetResponseAsync()))
                    {
                        var t = response.StatusCode;
                        response.Close();
                    }
                }
                catch (Exception)
                {
                    testsignInErrorCode = true;
                    errorMessage = strings.Get("SignInError");
                }
            }
            else
            {
                testsignInErrorCode = true;
                errorMessage = strings.Get("NetworkError");
            }

            ErrorAndMessage out1 = new ErrorAndMessage()
            {
                errorCode = testsignInErrorCode,
                errorMessage = errorMessage
            };
            return out1;
        }



        /// <summary>
        /// Asks the server whether the selected farm changed since Settings.FarmLastUpdate. The
        /// reply is XML with a lorlemex root and an rplusm_fmx child; when that child's first
        /// attribute is "true" the result has errorCode false and the NewData message. With no new
        /// data the message is empty, so callers tell the two cases apart by the message, not the
        /// flag.
        /// </summary>
        public static async Task<ErrorAndMessage> CheckNewData(bool NetworkAccessIsReachable, Credential cred)
        {
            bool testErrorCode = false;
            string testErrorMessage = "";

            DateTime? ladt = Settings.FarmLastUpdate;
            // Without a recorded last update the check is skipped and NetworkError is returned
            // even when the network is reachable.
            if (NetworkAccessIsReachable && ladt != null)
            {
                try
                {
                    // The timestamp is formatted with DateTime's default ToString, so its text
                    // follows the device's current culture.
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(prepareCheckNewDataUri(cred.username, Settings.GetFarmGuid(), ladt.ToString()));

                    using (var response = (HttpWebResponse)await request.GetResponseAsync())
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            Stream Stream = response.GetResponseStream();
                            XmlDocument doc = new XmlDocument();
                            // With no resolver the parser does not fetch DTDs or other external
                            // resources referenced by the response.
                            doc.XmlResolver = null;
                            doc.Load(Stream);

                            if (doc.InnerXml != "")
                            {
                                // A reply without a lorlemex root makes the second
                                // SelectSingleNode call run on null; the resulting exception is
                                // caught and reported as an error with an empty message.
                                XmlNode rplus_m_fmx = doc.SelectSingleNode("lorlemex").SelectSingleNode("rplusm_fmx");
                                // Only the first attribute is checked, whatever its name, and the
                                // comparison is case-sensitive, so "True" does not count as new
                                // data.
                                if (rplus_m_fmx != null && rplus_m_fmx.Attributes.Count > 0 && rplus_m_fmx.Attributes[0].Value == "true")
                                {
                                    testErrorCode = false;
                                    testErrorMessage = strings.Get("NewData");
                                }
                            }
                            else {
                                testErrorCode = true;
                            }
                        }
                        response.Close();
                    }
                }
                catch (Exception)
                {
                    testErrorCode = true;
                }
            }
            else
            {
                testErrorCode = true;
                testErrorMessage = strings.Get("NetworkError");
            }
            ErrorAndMessage out1 = new ErrorAndMessage()
            {
                errorCode = testErrorCode,
                errorMessage = testErrorMessage
            };
            return out1;
        }

        /// <summary>
        /// Builds a multipart/form-data body by hand: each parameter becomes a part opened by
        /// "--boundary", parts are separated by CRLF, and a closing "--boundary--" line ends the
        /// body. The "fmx" entry gets a text/xml Content-Type and its value written as raw UTF-8;
        /// the other entries are plain text fields. The caller must send the same boundary in the
        /// request's Content-Type header.
        /// </summary>
        private static byte[] GetMultipartFormData(Dictionary<string, string> postParameters, string boundary)
        {
            Stream formDataStream = new System.IO.MemoryStream();
            bool needsCLRF = false;

            foreach (var param in postParameters)
            {
                // The separator goes before every part except the first, so no stray CRLF comes
                // before the opening boundary.
                if (needsCLRF)
                    formDataStream.Write(encoding.GetBytes("\r\n"), 0, encoding.GetByteCount("\r\n"));

                needsCLRF = true;

                if (param.Key == "fmx")
                {
                    string postData = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\";\r\nContent-Type: text/xml\r\n\r\n", boundary, param.Key);
                    formDataStream.Write(encoding.GetBytes(postData), 0, encoding.GetByteCount(postData));
                    string xml = param.Value;
                    Byte[] utf8truc = encoding.GetBytes(xml);
                    formDataStream.Write(utf8truc, 0, utf8truc.Length);
                }
                else
                {
                    string postData = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}", boundary, param.Key, param.Value);
                    formDataStream.Write(encoding.GetBytes(postData), 0, encoding.GetByteCount(postData));
                }
            }

            // Add the end of the request.  Start with a newline

            string footer = "\r\n--" + boundary + "--\r\n";
            formDataStream.Write(encoding.GetBytes(footer), 0, encoding.GetByteCount(footer));

            // Dump the Stream into a byte[]
            formDataStream.Position = 0;
            // The whole MemoryStream is copied into one array after rewinding, so the returned
            // bytes are the complete body.
            byte[] formData = new byte[formDataStream.Length];
            formDataStream.Read(formData, 0, formData.Length);
            formDataStream.Close();

            return formData;
        }

        /// <summary>
        /// UTF-8 for every piece of the hand-built multipart body; used only by
        /// GetMultipartFormData.
        /// </summary>
        private static readonly Encoding encoding = Encoding.UTF8;


    }
}
