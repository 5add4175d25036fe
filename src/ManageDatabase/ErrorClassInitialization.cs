/*
 * 
 * This file is the initialization for the classification of different errors that the downloader may come accross.
 * 
 */


namespace CalsaLin.ManageDatabase {
    class ErrorClassInitialization {

        /// <summary>
        /// Initialization of error details
        /// </summary>
        /// <param name="errorName">
        /// Name of the error is what should be set here.
        /// </param>
        /// <param name="errorDetails">
        /// This sets the error details
        /// </param>
        /// <param name="solution">
        /// This sets the specific solution to the error display
        /// </param>
        public ErrorClassInitialization(string errorName, string errorDetails, string solution) {
            _errorName = errorName;
            _errorDetails = errorDetails;
            _solution = solution;
        }

        // the access variables to all three initiation values set in the constructor.
        string _errorName;
        public string errorName {
            set {
                _errorName = value;
            }
            get {
                return _errorName;
            }
        }
        string _errorDetails;
        public string errorDetails {
            set {
                _errorDetails = value;
            }
            get {
                return _errorDetails;
            }
        }
        string _solution;
        public string solution {
            set {
                _solution = value;
            }
            get {
                return _solution;
            }
        }

        public override string ToString() {
            return _errorName + " : " + _errorDetails;
        }

    }
}
