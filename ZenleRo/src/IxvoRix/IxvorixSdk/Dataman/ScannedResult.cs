/*
 * Holds a scanned code and its symbology as two plain string fields, exposed through read-write
 * properties with no validation.
 */
namespace IxvoRix.IxvorixSdk.Dataman
{
    public class ScannedResult
    {
        private string resultCode;
        private string resultSymbology;

        public ScannedResult()
        {
            
        }
        /// <summary>
        /// Stores both values as given; the parameterless constructor leaves both null.
        /// </summary>
        public ScannedResult(string _resultCode, string _resultSymbology)
        {
            resultCode = _resultCode;
            resultSymbology = _resultSymbology;
        }

        public string ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }

        public string ResultSymbology
        {
            get { return resultSymbology; }
            set { resultSymbology = value; }
        }
    }
}
