using ElsaTix.DraveVanIntegration.Models.RequestModels;
using ElsaTix.DraveVanIntegration.Models.ResponseModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using ZenleRo;
using ZenleRo.DraveVanIntegration.Models.RequestModels;

namespace ElsaTix.DraveVanIntegration.Services
{
    /// <summary>
    /// Client of the DraveVan integration API at App.DraveVanApiUrl (paths in ApiUrl). The token is
    /// kept in Application.Current.Properties["token"] and sent as a bearer header.
    /// </summary>
    public class IntegrationService
    {
        private const string TokenKey = "token";
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Asks for a token for the credentials; with saveToken a token received is stored. Never
        /// null: a refused request or an unreachable service gives Success false with the
        /// service's or the error's message.
        /// </summary>
        public async Task<GetTokenResponseModel> GetToken(GetTokenRequestModel request, bool saveToken)
        {
            try
            {
                using (var response = await Send(HttpMethod.Post, ApiUrl.GetToken, request, false))
                {
                    var body = await response.Content.ReadAsStringAsync();
                    var result = JsonConvert.DeserializeObject<GetTokenResponseModel>(body) ?? new GetTokenResponseModel();
                    result.Success = response.IsSuccessStatusCode && result.Success && !string.IsNullOrEmpty(result.Token);
                    if (!result.Success && string.IsNullOrEmpty(result.Message))
                        result.Message = (int)response.StatusCode + " " + response.ReasonPhrase;
                    if (result.Success && saveToken)
                        Application.Current.Properties[TokenKey] = result.Token;
                    return result;
                }
            }
            catch (Exception ex)
            {
                return new GetTokenResponseModel { Success = false, Message = ex.Message };
            }
        }

        /// <summary>
        /// False without credentials. Asks the service whether the stored token is valid; when it
        /// is not (or none is stored) and renew is set, asks for a new token and stores it.
        /// </summary>
        public async Task<bool> IsTokenValid(GetTokenRequestModel request, bool renew = true)
        {
            if (string.IsNullOrEmpty(request?.ClientId) || string.IsNullOrEmpty(request.ClientSecret))
                return false;
            if (StoredToken() != null)
            {
                try
                {
                    using (var response = await Send(HttpMethod.Get, ApiUrl.IsTokenValid, null, true))
                    {
                        if (response.IsSuccessStatusCode)
                            return true;
                    }
                }
                catch (Exception)
                {
                    // Unreachable: GetToken below gives false the same way.
                }
            }
            return renew && (await GetToken(request, true)).Success;
        }

        /// <summary>
        /// The items of a store (0 = all). A refused request throws with the service's message.
        /// </summary>
        public async Task<List<DraveVanItem>> GetItemList(string magazaNo)
        {
            return await Read<List<DraveVanItem>>(HttpMethod.Get, string.Format(ApiUrl.GetItemList, Uri.EscapeDataString(magazaNo ?? "")), null);
        }

        /// <summary>
        /// Sends a movement file with its lines and returns the service's copy (with its Id). The
        /// token is renewed first when the app has credentials. A refused request throws with the
        /// service's message.
        /// </summary>
        public async Task<MobileFileRequestModel> CreateMobileFile(MobileFileRequestModel mobileFile)
        {
            if (App.getTokenRequestModel != null)
                await IsTokenValid(App.getTokenRequestModel);
            return await Read<MobileFileRequestModel>(HttpMethod.Post, ApiUrl.CreateMobileFile, mobileFile);
        }

        private static string StoredToken()
        {
            return Application.Current.Properties.TryGetValue(TokenKey, out object token) ? token?.ToString() : null;
        }

        private static Task<HttpResponseMessage> Send(HttpMethod method, string path, object body, bool withToken)
        {
            var request = new HttpRequestMessage(method, new Uri(new Uri(App.DraveVanApiUrl.TrimEnd('/') + "/"), path));
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            var token = withToken ? StoredToken() : null;
            if (token != null)
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return client.SendAsync(request);
        }

        private static async Task<T> Read<T>(HttpMethod method, string path, object body)
        {
            using (var response = await Send(method, path, body, true))
            {
                var text = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                    return JsonConvert.DeserializeObject<T>(text);
                string message = null;
                try
                {
                    message = (string)JObject.Parse(text)["message"];
                }
                catch (JsonException)
                {
                }
                throw new HttpRequestException(message ?? (int)response.StatusCode + " " + response.ReasonPhrase);
            }
        }
    }
}
