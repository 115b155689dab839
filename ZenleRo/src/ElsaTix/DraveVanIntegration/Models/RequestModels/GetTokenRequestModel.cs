namespace ElsaTix.DraveVanIntegration.Models.RequestModels
{
    /// <summary>
    /// The API credentials, as saved in the connection settings.
    /// </summary>
    public class GetTokenRequestModel
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }
}
