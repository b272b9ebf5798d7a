/*
 * Wraps a remote document and approval web service behind blocking calls that each return a plain
 * value instead of throwing. Every public operation first calls GetToken for a fresh bearer token,
 * using the stored user name and a password read from application settings. It then sends one
 * RestSharp request against the fixed host, with its arguments in the query string or form fields,
 * and reads the "status" member of the JSON reply. No token, client or response is kept between
 * calls. Any exception is swallowed and turned into 0, false, null or an empty string.
 */
namespace SyneRel.API
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The only per-instance state is the user name passed to the constructor, so one instance can
    /// be reused for any number of calls by that user.
    /// </summary>
    public class API_VANPHONGSO
    {
        /// <summary>
        /// User name sent in the password grant; it is set once by the constructor and never
        /// changed afterwards.
        /// </summary>
        string userName_Token = "";
        /// <summary>
        /// Base address shared by every request; each method assigns it to a new RestClient rather
        /// than holding one client.
        /// </summary>
        Uri domainHost = new Uri("https://apivps.officehub.example/");
        public API_VANPHONGSO(string userToken) {
            this.userName_Token = userToken;
        }

        #region Hàm dùng chung
        /// <summary>
        /// Requests a token with the OAuth-style password grant and returns it already prefixed
        /// with "bearer ", ready to be used as an Authorization header value. It returns an empty
        /// string on any non-200 reply or on any exception.
        /// </summary>
        public string GetToken()
        {

            try
            {
                var client = new RestSharp.RestClient();
                client.BaseUrl = domainHost;

                var request = new RestSharp.RestRequest("/token", RestSharp.Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.AddParameter("grant_type", "password");
                request.AddParameter("Username", userName_Token);
                // The password comes from the ApiVanPhongSo_Password key in the application's
                // appSettings, so every instance shares the same password and only the user name
                // differs.
                request.AddParameter("Password", System.Configuration.ConfigurationManager.AppSettings["ApiVanPhongSo_Password"]);
                RestSharp.IRestResponse response = client.Execute(request);

                // Only an exact 200 OK is accepted; any other status, such as 401 or 500, returns
                // "" without reading the body.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    string split = response.Content.ToString();
                    dynamic dd = Newtonsoft.Json.JsonConvert.DeserializeObject(split);
                    // For a reply like {"access_token":"abc"} this returns "bearer abc". If the
                    // member is absent, calling ToString on the null value throws, and the catch
                    // below turns that into "".
                    return "bearer " + dd["access_token"].ToString();
                }
                else
                {
                    return "";
                }

            }
            catch
            {
                // Network failures and unparsable JSON also end here. Callers cannot tell a
                // failure from a refused login, since both give "".
                return "";
            }
        }

        /// <summary>
        /// Creates a document from template idMau for the given creator, title and branch code, and
        /// returns the integer the server puts in "status". That value is 0 when anything fails.
        /// </summary>
        public int TaoVanBan(int idMau, string sNhanVienTao, string TenVanBan, string MaChiNhanh)
        {

            try
            {
                // A new token is fetched on every call, so each operation costs two HTTP round
                // trips. If the login fails, the empty string from GetToken is still sent as the
                // Authorization value.
                string sToken = this.GetToken();
                var client = new RestSharp.RestClient();
                client.BaseUrl = domainHost;

                // The arguments are escaped before they are joined into the query, so a value that
                // holds '&', '=' or '#' stays inside its own parameter.
                var request = new RestSharp.RestRequest("/Api/DongBoVBNB/TaoVanBan/?id=" + idMau + "&nhanvientao=" + Uri.EscapeDataString(sNhanVienTao ?? "") + "&tenVanBan=" + Uri.EscapeDataString(TenVanBan ?? "") + "&maBoPhan=" + Uri.EscapeDataString(MaChiNhanh ?? ""), RestSharp.Method.POST);
                request.AddHeader("Authorization", sToken);

                RestSharp.IRestResponse response = client.Execute(request);
                string split = response.Content.ToString();
                dynamic dd = Newtonsoft.Json.JsonConvert.DeserializeObject(split);

                // The status is turned into text and parsed. A JSON 15 becomes 15, a missing
                // status converts through a null string to 0, and a non-numeric value throws
                // FormatException, which the catch turns into 0.
                int idret = Convert.ToInt32(Convert.ToString(dd["status"]));

                return idret;
            }
            catch (Exception ex)
            {

                // 0 therefore means either a failed call or a server status of 0.
                return 0;
            }
        }

        /// <summary>
        /// Saves one value under a key on document idVanBan and returns the server's boolean
        /// status. Unlike the query-string methods, it sends its arguments as form fields.
        /// </summary>
        public bool LuuBieuMau(int idVanBan, string kyHieuThongTin, string thongTin)
        {

            try
            {
                string sToken = this.GetToken();
                var client = new RestSharp.RestClient();
                client.BaseUrl = domainHost;

                var request = new RestSharp.RestRequest("Api/DongBoVBNB/LuuThongTin/", RestSharp.Method.POST);
                request.AddHeader("Authorization", sToken);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                // These POST parameters travel in the urlencoded body declared in the header
                // above, not in the URL.
                request.AddParameter("idVanBan", idVanBan);
                request.AddParameter("key", kyHieuThongTin);
                request.AddParameter("thongTin", thongTin);
                RestSharp.IRestResponse response = client.Execute(request);
                string split = response.Content.ToString();
                dynamic dd = Newtonsoft.Json.JsonConvert.DeserializeObject(split);

                // Convert.ToBoolean accepts the text "True" or "False" in any case. Other text
                // such as "1" throws and ends in the catch, so the result is false.
                bool idret = Convert.ToBoolean(Convert.ToString(dd["status"]));

                return idret;
            }
            catch (Exception ex)
            {

                return false;
            }
        }


        /// <summary>
        /// Fetches the approval entries of document idVanBan by deserializing the reply into
        /// MyDataList and returning its Data list. It returns null on any failure.
        /// </summary>
        public List<clsThongTinDuyet> ThongTinDuyet(int idVanBan)
        {
            try
            {
                string sToken = this.GetToken();
                var client = new RestSharp.RestClient();
                Uri uri = domainHost;
                client.BaseUrl = uri;

                var request = new RestSharp.RestRequest("Api/DongBoVBNB/ThongTinDuyet/?idVanBan=" + idVanBan, RestSharp.Method.GET);
                request.AddHeader("Authorization", sToken);

                RestSharp.IRestResponse response = client.Execute(request);
                string split = response.Content.ToString();
                // If the body is the JSON literal null, dataList is null. Reading dataList.Data
                // then throws, and the catch returns null.
                MyDataList dataList = Newtonsoft.Json.JsonConvert.DeserializeObject<MyDataList>(split);

                List<clsThongTinDuyet> danhSach = dataList.Data;
                return danhSach;
            }
            catch (Exception ex)
            {

                // Callers must check for null; an empty list can only come from the server itself.
                return null;
            }
        }

        /// <summary>
        /// Records approval of approval entry idDuyet by the named approver. It returns the
        /// server's status as a boolean, or false on failure.
        /// </summary>
        public bool PheDuyet(int idDuyet, string nguoiDuyet)
        {
            try
            {
                string sToken = this.GetToken();
                var client = new RestSharp.RestClient();
                client.BaseUrl = domainHost;

                var request = new RestSharp.RestRequest("Api/DongBoVBNB/ThucHienDuyet/?ID=" + idDuyet + "&nhanVienDuyet=" + nguoiDuyet, RestSharp.Method.POST);
                request.AddHeader("Authorization", sToken);

                RestSharp.IRestResponse response = client.Execute(request);
                string split = response.Content.ToString();
                dynamic dd = Newtonsoft.Json.JsonConvert.DeserializeObject(split);
                // Same parsing as LuuBieuMau: only "True"/"False" text yields a real answer, and
                // every other outcome is false.
                bool idret = Convert.ToBoolean(Convert.ToString(dd["status"]));

                return idret;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// Adds the named employee as an approver of document idVanBan. False means a failed call
        /// or a server refusal, and the two cannot be told apart.
        /// </summary>
        public bool GuiDanhSachPheDuyet(int idVanBan, string nguoiDuyet)
        {

            try
            {
                string sToken = this.GetToken();
                var client = new RestSharp.RestClient();
                client.BaseUrl = domainHost;

                var request = new RestSharp.RestRequest("Api/DongBoVBNB/ThemNguoiDuyet/?idVanBan=" + idVanBan + "&nhanVien=" + nguoiDuyet, RestSharp.Method.POST);
                request.AddHeader("Authorization", sToken);

                RestSharp.IRestResponse response = client.Execute(request);
                string split = response.Content.ToString();
                dynamic dd = Newtonsoft.Json.JsonConvert.DeserializeObject(split);
                bool idret = Convert.ToBoolean(Convert.ToString(dd["status"]));

                return idret;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// Rejects approval entry idDuyet, sending the approver and the document's creator. The
        /// result follows the same status rules as PheDuyet.
        /// </summary>
        public bool KhongDuyet(int idDuyet, string nguoiDuyet, string NhanVienTao)
        {

            try
            {
                string sToken = this.GetToken();
                var client = new RestSharp.RestClient();
                client.BaseUrl = domainHost;

                var request = new RestSharp.RestRequest("Api/DongBoVBNB/KhongDuyet/?ID=" + idDuyet + "&nhanVienDuyet=" + nguoiDuyet + "&nhanVienTao=" + NhanVienTao, RestSharp.Method.POST);
                request.AddHeader("Authorization", sToken);

                RestSharp.IRestResponse response = client.Execute(request);
                string split = response.Content.ToString();
                dynamic dd = Newtonsoft.Json.JsonConvert.DeserializeObject(split);
                bool idret = Convert.ToBoolean(Convert.ToString(dd["status"]));


                return idret;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// Cancels a previous decision on approval entry idDuyet by the named approver. It returns
        /// the boolean status, or false on any failure.
        /// </summary>
        public bool HuyDuyet(int idDuyet, string nguoiDuyet)
        {

            try
            {
                string sToken = this.GetToken();
                var client = new RestSharp.RestClient();
                client.BaseUrl = domainHost;

                var request = new RestSharp.RestRequest("Api/DongBoVBNB/HuyDuyet/?ID=" + idDuyet + "&nhanVienDuyet=" + nguoiDuyet, RestSharp.Method.POST);
                request.AddHeader("Authorization", sToken);

                RestSharp.IRestResponse response = client.Execute(request);
                string split = response.Content.ToString();
                dynamic dd = Newtonsoft.Json.JsonConvert.DeserializeObject(split);
                bool idret = Convert.ToBoolean(Convert.ToString(dd["status"]));

                return idret;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// Submits document idVanBan for approval. The nguoiDuyet argument is sent under the
        /// nhanVienTao query key.
        /// </summary>
        public bool GuiDuyet(int idVanBan, string nguoiDuyet)
        {
            try
            {
                string sToken = this.GetToken();
                var client = new RestSharp.RestClient();
                client.BaseUrl = domainHost;

                var request = new RestSharp.RestRequest("Api/DongBoVBNB/GuiDuyet/?idVanBan=" + idVanBan + "&nhanVienTao=" + nguoiDuyet, RestSharp.Method.POST);
                request.AddHeader("Authorization", sToken);

                RestSharp.IRestResponse response = client.Execute(request);
                string split = response.Content.ToString();
                dynamic dd = Newtonsoft.Json.JsonConvert.DeserializeObject(split);
                bool idret = Convert.ToBoolean(Convert.ToString(dd["status"]));

                return idret;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// Asks the server to attach signatures to document idVanBan. It returns the boolean
        /// status, or false on failure.
        /// </summary>
        public bool GanChuKy(int idVanBan)
        {
            try
            {
                string sToken = this.GetToken();
                var client = new RestSharp.RestClient();
                client.BaseUrl = domainHost;

                var request = new RestSharp.RestRequest("Api/DongBoVBNB/GanChuKy/?&idVanBan=" + idVanBan, RestSharp.Method.POST);
                request.AddHeader("Authorization", sToken);

                RestSharp.IRestResponse response = client.Execute(request);
                string split = response.Content.ToString();
                dynamic dd = Newtonsoft.Json.JsonConvert.DeserializeObject(split);
                bool idret = Convert.ToBoolean(Convert.ToString(dd["status"]));

                return idret;
            }
            catch (Exception ex)
            {

                return false;
            }
        }
        /// <summary>
        /// Asks the server to fill content into document idVanBan. It uses the same request shape
        /// and result rules as GanChuKy.
        /// </summary>
        public bool GanNoiDung(int idVanBan)
        {
            try
            {
                string sToken = this.GetToken();
                var client = new RestSharp.RestClient();
                client.BaseUrl = domainHost;

                var request = new RestSharp.RestRequest("Api/DongBoVBNB/GanNoiDung/?&idVanBan=" + idVanBan, RestSharp.Method.POST);
                request.AddHeader("Authorization", sToken);

                RestSharp.IRestResponse response = client.Execute(request);
                string split = response.Content.ToString();
                dynamic dd = Newtonsoft.Json.JsonConvert.DeserializeObject(split);
                bool idret = Convert.ToBoolean(Convert.ToString(dd["status"]));

                return idret;
            }
            catch (Exception ex)
            {

                return false;
            }
        }
        /// <summary>
        /// Deletes document idVanBan using an HTTP DELETE, and reads the same status member as the
        /// POST calls.
        /// </summary>
        public bool XoaVanBan(int idVanBan)
        {
            try
            {
                string sToken = this.GetToken();
                var client = new RestSharp.RestClient();
                client.BaseUrl = domainHost;

                // The body is still parsed as JSON. An empty reply to the DELETE leaves no status
                // to read, and the method then returns false.
                var request = new RestSharp.RestRequest("Api/DongBoVBNB/XoaVanBan/?&idVanBan=" + idVanBan, RestSharp.Method.DELETE);
                request.AddHeader("Authorization", sToken);

                RestSharp.IRestResponse response = client.Execute(request);
                string split = response.Content.ToString();
                dynamic dd = Newtonsoft.Json.JsonConvert.DeserializeObject(split);
                bool idret = Convert.ToBoolean(Convert.ToString(dd["status"]));

                return idret;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// Checks whether document idVanBan exists, using a GET request.
        /// </summary>
        public bool CheckTonTai(int idVanBan)
        {
            try
            {
                string sToken = this.GetToken();
                var client = new RestSharp.RestClient();
                client.BaseUrl = domainHost;

                var request = new RestSharp.RestRequest("Api/DongBoVBNB/CheckTonTai/?&idVanBan=" + idVanBan, RestSharp.Method.GET);
                request.AddHeader("Authorization", sToken);

                RestSharp.IRestResponse response = client.Execute(request);
                string split = response.Content.ToString();
                dynamic dd = Newtonsoft.Json.JsonConvert.DeserializeObject(split);
                bool idret = Convert.ToBoolean(Convert.ToString(dd["status"]));

                return idret;
            }
            catch (Exception ex)
            {

                // A false result covers both "does not exist" and "could not ask", so callers that
                // delete or recreate data based on it act on both cases alike.
                return false;
            }
        }
        #endregion
    }
}
