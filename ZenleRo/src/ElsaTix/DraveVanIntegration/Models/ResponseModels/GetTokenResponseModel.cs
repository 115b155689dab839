namespace ElsaTix.DraveVanIntegration.Models.ResponseModels
{
    /// <summary>
    /// The answer to GetToken. Message holds the service's or the error's text when Success is false.
    /// </summary>
    public class GetTokenResponseModel
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public string Token { get; set; }
    }
}
