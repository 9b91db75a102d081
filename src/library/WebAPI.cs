/*
 * Handles every HTTP exchange the client has with the server: a local network check, a host probe
 * that then opens the login form, a form-encoded login, the company and assignment list requests,
 * and the data file download. Every request URL comes from Setting, which rereads the host from
 * the settings file on each call, so a host must be stored before any request can reach the
 * server. Each server call sets the wait cursor and restores it in finally. Failures are shown in
 * a message box rather than thrown, so callers only ever see false or an empty string.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Windows.Forms;

namespace atmsCE.library {
    public class WebAPI {
        /// <summary>
        /// Treats the device as networked when the first address resolved for its own host name is
        /// not the loopback address 127.0.0.1. Any resolution error, including an empty address
        /// list that makes the index fail, returns false.
        /// </summary>
        public static bool isConnected() {
            bool isConnected = false;
            try {
                string HostName = Dns.GetHostName(); // Retrive the Name of HOST
                IPHostEntry IPEntry = Dns.GetHostEntry(HostName);
                string ipAddress = IPEntry.AddressList[0].ToString();
                isConnected = ipAddress != IPAddress.Loopback.ToString();
            } catch (System.Exception ex) {
                isConnected = false;
            }
            return isConnected;
        }

        /// <summary>
        /// Sends a HEAD request to the stored host and, only if it answers with a success status,
        /// shows the login form modally. The result is true only when that form closes with
        /// DialogResult.Yes; otherwise NoContent is recorded and the result is false.
        /// </summary>
        public static bool isHostConnected() {
            HttpStatusCode httpResult = HttpStatusCode.NotFound;
            Cursor.Current = Cursors.WaitCursor;
            try {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Setting.getSetting("host"));
                request.Method = "HEAD";
                request.Credentials = CredentialCache.DefaultCredentials;
                request.PreAuthenticate = true;
                request.KeepAlive = false;
                // GetResponse throws WebException for non-success statuses, so the login form
                // below is reached only when the host answered successfully.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                request.Abort();

                // Restores the normal cursor before the modal login form so the user does not type
                // under the wait cursor.
                Cursor.Current = Cursors.Default;

                using (form.APILogin frmLogin = new form.APILogin()) {
                    frmLogin.ShowDialog();
                    if (frmLogin.DialogResult == DialogResult.Yes)
                        httpResult = HttpStatusCode.OK;
                    else
                        httpResult = HttpStatusCode.NoContent;
                }
                response.Close();
            } catch (WebException webEx) {
                // tangkap status HTTP error
                HttpWebResponse APIResponse = (HttpWebResponse)webEx.Response;
                if (APIResponse != null) {
                    httpResult = APIResponse.StatusCode;
                    // close response stream
                    APIResponse.Close();
                }
            } catch (Exception exp) {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            } finally {
                Cursor.Current = Cursors.Default;
            }

            // A 401 from the probe reports an invalid login. NotFound covers a real 404 and also
            // any failure that produced no HTTP response, such as an unreachable host or a
            // malformed URL, so those also show the host URL message.
            if (httpResult == HttpStatusCode.Unauthorized)
                MessageBox.Show("Invalid Login!", "Authentication", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            else if (httpResult == HttpStatusCode.NotFound)
                MessageBox.Show("Invalid Host URL\r\n" + Setting.getSetting("host"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            return (httpResult == HttpStatusCode.OK);
        }

        /// <summary>
        /// Posts the user name and password as a URL-encoded form to the login endpoint and returns
        /// true only on a 200 response. Null arguments are sent as empty values, and any error
        /// returns false.
        /// </summary>
        public static bool APILogin(string Username, string Password) {
            HttpStatusCode httpResult = HttpStatusCode.NotFound;
            Cursor.Current = Cursors.WaitCursor;
            try {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Setting.uriLogin);
                request.Method = "POST";
                request.Credentials = CredentialCache.DefaultCredentials;
                request.PreAuthenticate = true;
                request.KeepAlive = false;
                // Escaping keeps characters such as & and = inside a value from splitting the form
                // fields; for example, the password a&b is sent as password=a%26b.
                string dataRequest = "username=" + Uri.EscapeDataString(Username ?? "") + "&password=" + Uri.EscapeDataString(Password ?? "");
                byte[] Data = new UTF8Encoding().GetBytes(dataRequest);
                request.ContentType = "application/x-www-form-urlencoded";
                // ContentLength is set from the UTF-8 byte count before the request stream is
                // opened, and it must match the bytes written, which can exceed the character
                // count for non-ASCII input.
                request.ContentLength = Data.Length;
                Stream requestStream = request.GetRequestStream();
                requestStream.Write(Data, 0, Data.Length);
                requestStream.Close();
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                httpResult = response.StatusCode;

                response.Close();
            } catch (WebException webEx) {
                // tangkap status HTTP error
                HttpWebResponse APIResponse = (HttpWebResponse)webEx.Response;
                if (APIResponse != null) {
                    httpResult = APIResponse.StatusCode;
                    // close response stream
                    APIResponse.Close();
                }
            } catch (Exception exp) {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            } finally {
                Cursor.Current = Cursors.Default;
            }
            return (httpResult == HttpStatusCode.OK);
        }

        /// <summary>
        /// Reads the whole company list response as text from an endpoint that asks for XML. An
        /// empty string is returned both for an empty body and after a failure has been shown.
        /// </summary>
        public static string getCompany() {
            string resultContent = "";

            Cursor.Current = Cursors.WaitCursor;
            try {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Setting.uriCompany);
                request.Method = "GET";
                request.Credentials = CredentialCache.DefaultCredentials;
                request.PreAuthenticate = true;
                request.KeepAlive = false;
                request.AllowWriteStreamBuffering = false;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                resultContent = reader.ReadToEnd();
                reader.Close();
                response.Close();
            } catch (WebException webEx) {
                // tangkap status HTTP error
                HttpWebResponse APIResponse = (HttpWebResponse)webEx.Response;
                if (APIResponse != null) {
                    // close response stream
                    APIResponse.Close();
                }
                MessageBox.Show(webEx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            } catch (Exception exp) {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            } finally {
                Cursor.Current = Cursors.Default;
            }
            return resultContent;
        }

        /// <summary>
        /// Posts the company number as a form field and returns the raw assignment list text, or an
        /// empty string after showing the error.
        /// </summary>
        public static string getAssignment(int company_no) {
            string resultContent = "";

            Cursor.Current = Cursors.WaitCursor;
            try {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Setting.uriAssignment);
                request.Method = "POST";
                request.Credentials = CredentialCache.DefaultCredentials;
                request.PreAuthenticate = true;
                request.KeepAlive = false;

                // company_no is an int, so it needs no escaping; for example, 12 is sent as
                // company_no=12.
                string dataRequest = "company_no=" + company_no.ToString();
                byte[] Data = new UTF8Encoding().GetBytes(dataRequest);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = Data.Length;

                Stream requestStream = request.GetRequestStream();
                requestStream.Write(Data, 0, Data.Length);
                requestStream.Close();
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                resultContent = reader.ReadToEnd();
                reader.Close();
                response.Close();
            } catch (WebException webEx) {
                // tangkap status HTTP error
                HttpWebResponse APIResponse = (HttpWebResponse)webEx.Response;
                if (APIResponse != null) {
                    // close response stream
                    APIResponse.Close();
                }
                MessageBox.Show(webEx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            } catch (Exception exp) {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            } finally {
                Cursor.Current = Cursors.Default;
            }
            return resultContent;
        }

        /// <summary>
        /// Posts the company and assignment numbers and streams the response body into the data
        /// file given by Setting.fileDatabase. Returns true only after the whole body has been
        /// copied.
        /// </summary>
        public static bool downloadData(int company_no, int assignment_no) {
            bool isSuccess = false;
            
            // The file is opened outside the try, so an error while opening it reaches the caller
            // instead of a message box. FileMode.Create truncates any existing data file before
            // the request, so after a failed download the file holds only what was written before
            // the failure.
            using (FileStream fs = new FileStream(Setting.fileDatabase, FileMode.Create)) {
                Cursor.Current = Cursors.WaitCursor;
                try {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Setting.uriDownload);
                    request.Method = "POST";
                    request.Credentials = CredentialCache.DefaultCredentials;
                    request.PreAuthenticate = true;

                    string dataRequest = "company_no=" + company_no.ToString();
                    // For example, company 3 and assignment 7 produce
                    // company_no=3&assignment_no=7.
                    dataRequest = dataRequest + "&assignment_no=" + assignment_no.ToString();
                    byte[] Data = new UTF8Encoding().GetBytes(dataRequest);
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.ContentLength = Data.Length;

                    Stream requestStream = request.GetRequestStream();
                    requestStream.Write(Data, 0, Data.Length);
                    requestStream.Close();
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                    Stream responseStream = response.GetResponseStream();
                    // Copies in 4096-byte chunks until Read returns 0 at the end of the stream, so
                    // the body is never held whole in memory.
                    byte[] buffer = new byte[4096];
                    int cbsize = responseStream.Read(buffer, 0, buffer.Length);
                    while (cbsize > 0) {
                        fs.Write(buffer, 0, cbsize);
                        cbsize = responseStream.Read(buffer, 0, buffer.Length);
                    }
                    responseStream.Close();
                    response.Close();
                    isSuccess = true;
                } catch (WebException webEx) {
                    // tangkap status HTTP error
                    HttpWebResponse APIResponse = (HttpWebResponse)webEx.Response;
                    if (APIResponse != null) {
                        // close response stream
                        APIResponse.Close();
                    }
                    MessageBox.Show(webEx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                } catch (Exception exp) {
                    MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
            return isSuccess;
        }
    }
}
