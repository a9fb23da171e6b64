/*
 * Defines three enums used in requests and registration results: products, numbered product
 * versions and interface languages. Product and language members carry a DescriptionAttribute
 * display text alongside the serialized member name.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace WebSearchObjects
{
    /// <summary>
    /// The first member has value 0, so an unset ProductName field reads as that member rather than
    /// UNKNOWN.
    /// </summary>
    [DataContract]
    public enum ProductName
    {
        [EnumMember]
        [DescriptionAttribute("Aspen HYSYS")]
        Hysys,
        [EnumMember]
        [DescriptionAttribute("Aspen Plus")]
        AspenPlus,
        [EnumMember]
        [DescriptionAttribute("Aspen Exchanger Design and Rating")]
        EDR,
        [EnumMember]
        [DescriptionAttribute("Aspen Fidelis Reliability")]
        Fidelis,
        [EnumMember]
        [DescriptionAttribute("Aspen DMC3 Builder")]
        DMC3,
        [EnumMember]
        [DescriptionAttribute("Aspen Economic Evaluation")]
        ACCE,
        [EnumMember]
        [DescriptionAttribute("UNKNOWN")]
        UNKNOWN
    };

    /// <summary>
    /// Explicit values split this enum into two numbered runs. AES88 is 34 and the next four count
    /// up from it, so AES12 is 38. MSC88 restarts at 16, which makes MSC12 20. UNKNOWN is 0, the
    /// default for an unset field.
    /// </summary>
    [DataContract]
    public enum ProductVersion
    {
        [EnumMember]
        AES88=34,
        [EnumMember]
        AES90,
        [EnumMember]
        AES10,
        [EnumMember]
        AES11,
        [EnumMember]
        AES12,
        [EnumMember]
        MSC88 = 16,
        [EnumMember]
        MSC90,
        [EnumMember]
        MSC10,
        [EnumMember]
        MSC11,
        [EnumMember]
        MSC12,
        [EnumMember]
        UNKNOWN=0
    };


    [DataContract]
    public enum SupportedLanguage
    {
        [EnumMember]
        [DescriptionAttribute("English")]
        en,
        [EnumMember]
        [DescriptionAttribute("Chinese")]
        zh,
        [EnumMember]
        [DescriptionAttribute("Russian")]
        ru,
        [EnumMember]
        [DescriptionAttribute("Japanese")]
        ja,
        [EnumMember]
        [DescriptionAttribute("Other")]
        ot
    };
}
