/*
 * Describes the outcome of registering a session: a token, product name and version, session and
 * user IDs, language, an e-learning flag, and an error message with an ErrorType code.
 * CombinedResult carries it next to the search data.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace WebSearchObjects
{
    /// <summary>
    /// Every member except NO_ERROR carries a DescriptionAttribute text. CONNECTION_ERROR is the
    /// zero value, so a result whose ErrorCode is never set reads as that error, not as NO_ERROR.
    /// </summary>
    [DataContract]
    public enum ErrorType
    {
        [EnumMember]
        [DescriptionAttribute("Unable to connect to Web Server")]
        CONNECTION_ERROR,
        [EnumMember]
        [DescriptionAttribute("Token doesn't exist.")]
        TOKEN_CANNOT_BE_FOUND,
        [EnumMember]
        [DescriptionAttribute("Temp token expired")]
        TEMP_TOKEN_EXPIRED,
        [EnumMember]
        [DescriptionAttribute("Unexpected Error")]
        UNHANDLED_ERROR,
        [EnumMember]
        [DescriptionAttribute("Temp token empty")]
        EMPTY_TEMP_TOKEN,
        [EnumMember]
        NO_ERROR
    }

    /// <summary>
    /// Has no DataContract attribute, so DataContractSerializer serializes it by its public
    /// read-write properties.
    /// </summary>
    public class RegisterResult
    {
        [DataMember]
        public string Token
        {
            get;
            set;
        }

        [DataMember]
        public ProductName AppName
        {
            get;
            set;
        }

        [DataMember]
        public ProductVersion AppVersion
        {
            get;
            set;
        }

        [DataMember]
        public string SessionID
        {
            get;
            set;
        }

        [DataMember]
        public string UserId
        {
            get;
            set;
        }

        [DataMember]
        public SupportedLanguage Language
        {
            get;
            set;
        }

        [DataMember]
        public bool IsElearningCheckedOut
        {
            get;
            set;
        }

        [DataMember]
        public string ErrorMsg
        {
            get;
            set;
        }

        [DataMember]
        public ErrorType ErrorCode
        {
            get;
            set;
        }
    }
}
