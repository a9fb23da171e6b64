/*
 * Round-trips the WebSearchObjects data contracts through DataContractSerializer and checks that
 * the assigned values come back equal, including nested lists, a dictionary, enums, a UTC DateTime
 * and a long beyond Int32 range. The builders NewRequest and NewRegisterResult supply the same
 * values to several tests. AssertSameRegisterResult checks those values both for a standalone
 * RegisterResult and for one nested in CombinedResult. One test reads Description attributes off
 * enum members, and one repeats the Request round trip in JSON to check how enums are written.
 */
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using WebSearchObjects;
using Xunit;

public class ContractTests
{
    /// <summary>
    /// Serializes into a memory stream, rewinds it and deserializes a new object of the same type,
    /// so each test inspects a copy that has been through XML rather than the original instance.
    /// </summary>
    static T RoundTrip<T>(T value)
    {
        var serializer = new DataContractSerializer(typeof(T));
        using var stream = new MemoryStream();
        serializer.WriteObject(stream, value);
        stream.Position = 0;
        return (T)serializer.ReadObject(stream);
    }

    /// <summary>
    /// Finds the enum's public static field by member name and returns its DescriptionAttribute
    /// text; a member without that attribute makes GetCustomAttribute return null, and reading
    /// Description then throws.
    /// </summary>
    static string Describe(Enum value) =>
        value.GetType().GetField(value.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;

    /// <summary>
    /// Builds a fresh Request on each call, so a deserialized copy can be compared with an
    /// independent, untouched instance.
    /// </summary>
    static Request NewRequest() => new Request
    {
        SearchText = "shell and tube fouling",
        StartRow = 20,
        PageSize = 10,
        Product = ProductName.EDR,
        Version = ProductVersion.AES11,
        SortBy = SortBy.UploadDate,
        FilterKeyValues = new Dictionary<string, string> { ["Category"] = "Heat Exchangers", ["LiteratureType"] = "Tutorial" },
        GroupIDs = new List<string> { "G1", "G2" }
    };

    [Fact]
    public void RequestCrossesXml()
    {
        var back = RoundTrip(NewRequest());

        Assert.Equal("shell and tube fouling", back.SearchText);
        Assert.Equal(20, back.StartRow);
        Assert.Equal(10, back.PageSize);
        Assert.Equal(ProductName.EDR, back.Product);
        Assert.Equal(ProductVersion.AES11, back.Version);
        Assert.Equal(SortBy.UploadDate, back.SortBy);
        // The expected dictionary comes from a new Request, so this compares contents rather than
        // reference identity.
        Assert.Equal(NewRequest().FilterKeyValues, back.FilterKeyValues);
        Assert.Equal(new[] { "G1", "G2" }, back.GroupIDs);
    }

    [Fact]
    public void SearchResultCrossesXmlWithItemsAndFilters()
    {
        // Kind is set to Utc explicitly because the test later checks that Kind survives, not just
        // the time value.
        var updated = new DateTime(2026, 3, 14, 9, 30, 0, DateTimeKind.Utc);
        var result = new SearchResult
        {
            StartIndex = 1,
            PageRows = 1,
            TotalItemCount = 42,
            Items = new List<Item>
            {
                new Item
                {
                    ItemID = "KB-1",
                    ItemType = ItemType.ELEARNING,
                    Title = "Fouling factors",
                    LastUpdated = updated,
                    PrimarySubject = new List<string> { "EDR", "Fouling" },
                    Attachments = new List<Attachment> { new Attachment { FileName = "guide.pdf", FileSize = 5_000_000_000 } },
                    RelatedFeature = new List<ItemFeatureLink> { new ItemFeatureLink { GroupID = "7", GroupName = "Shell and Tube" } }
                }
            },
            Filters = new List<Filter>
            {
                new Filter { Name = "Category", Items = new List<FilterItem> { new FilterItem { Name = "Heat Exchangers", Total = 42 } } }
            }
        };

        var back = RoundTrip(result);

        Assert.Equal((1, 1, 42), (back.StartIndex, back.PageRows, back.TotalItemCount));
        // Assert.Single fails unless the list has exactly one element and returns that element, so
        // each nesting level is both counted and unwrapped.
        var item = Assert.Single(back.Items);
        Assert.Equal(("KB-1", ItemType.ELEARNING, "Fouling factors"), (item.ItemID, item.ItemType, item.Title));
        Assert.Equal(updated, item.LastUpdated);
        // DateTime equality compares ticks only and ignores Kind, so Kind needs its own assertion.
        Assert.Equal(DateTimeKind.Utc, item.LastUpdated.Kind);
        Assert.Equal(new[] { "EDR", "Fouling" }, item.PrimarySubject);
        var attachment = Assert.Single(item.Attachments);
        // 5,000,000,000 exceeds Int32.MaxValue (2,147,483,647), so this passes only if FileSize
        // keeps a 64-bit value; the L suffix makes the expected tuple hold a long.
        Assert.Equal(("guide.pdf", 5_000_000_000L), (attachment.FileName, attachment.FileSize));
        var feature = Assert.Single(item.RelatedFeature);
        Assert.Equal(("7", "Shell and Tube"), (feature.GroupID, feature.GroupName));
        var filter = Assert.Single(back.Filters);
        Assert.Equal("Category", filter.Name);
        var filterItem = Assert.Single(filter.Items);
        Assert.Equal(("Heat Exchangers", 42), (filterItem.Name, filterItem.Total));
    }

    static RegisterResult NewRegisterResult() => new RegisterResult
    {
        Token = "abc123",
        AppName = ProductName.Hysys,
        AppVersion = ProductVersion.MSC11,
        Language = SupportedLanguage.ja,
        IsElearningCheckedOut = true,
        ErrorMsg = "Temp token expired",
        ErrorCode = ErrorType.TEMP_TOKEN_EXPIRED
    };

    /// <summary>
    /// Used by both the standalone and the nested RegisterResult tests, so both check the same
    /// seven values that NewRegisterResult sets.
    /// </summary>
    static void AssertSameRegisterResult(RegisterResult back)
    {
        Assert.Equal("abc123", back.Token);
        Assert.Equal(ProductName.Hysys, back.AppName);
        Assert.Equal(ProductVersion.MSC11, back.AppVersion);
        Assert.Equal(SupportedLanguage.ja, back.Language);
        Assert.True(back.IsElearningCheckedOut);
        Assert.Equal("Temp token expired", back.ErrorMsg);
        Assert.Equal(ErrorType.TEMP_TOKEN_EXPIRED, back.ErrorCode);
    }

    [Fact]
    public void RegisterResultCrossesXml() => AssertSameRegisterResult(RoundTrip(NewRegisterResult()));

    [Fact]
    public void CombinedResultCrossesXmlWithBothParts()
    {
        // SearchData holds only TotalItemCount here; the test checks that both parts of the
        // container survive, not the search contents.
        var back = RoundTrip(new CombinedResult
        {
            SearchData = new SearchResult { TotalItemCount = 3 },
            RegisterSession = NewRegisterResult()
        });

        Assert.Equal(3, back.SearchData.TotalItemCount);
        AssertSameRegisterResult(back.RegisterSession);
    }

    [Fact]
    public void ConfigurationContractsCrossXml()
    {
        var proman = RoundTrip(new PromanConfigure { URLOfProcessManualSite = "https://proman.example/", UserName = "reader", Password = "secret" });
        var launch = RoundTrip(new LaunchItem { LaunchID = "L1", LaunchFileName = "edr.exe" });
        var group = RoundTrip(new FeatureGroup { ID = "7", DisplayName = "Shell and Tube" });

        Assert.Equal(("https://proman.example/", "reader", "secret"), (proman.URLOfProcessManualSite, proman.UserName, proman.Password));
        Assert.Equal(("L1", "edr.exe"), (launch.LaunchID, launch.LaunchFileName));
        Assert.Equal(("7", "Shell and Tube"), (group.ID, group.DisplayName));
    }

    [Fact]
    public void DescriptionsGiveDisplayText()
    {
        Assert.Equal("Aspen Exchanger Design and Rating", Describe(ProductName.EDR));
        Assert.Equal("Russian", Describe(SupportedLanguage.ru));
        Assert.Equal("Unable to connect to Web Server", Describe(ErrorType.CONNECTION_ERROR));
    }

    [Fact]
    public void RequestCrossesJsonWithEnumsAsNumbers()
    {
        // DataContractJsonSerializer writes enum values as their underlying integers, so the raw
        // JSON is searched for a number rather than a member name.
        var serializer = new DataContractJsonSerializer(typeof(Request));
        using var stream = new MemoryStream();
        serializer.WriteObject(stream, NewRequest());
        var json = Encoding.UTF8.GetString(stream.ToArray());
        // Rewinds the same stream so the JSON just written is read back.
        stream.Position = 0;
        var back = (Request)serializer.ReadObject(stream);

        Assert.Contains("\"Version\":37", json);
        Assert.Equal(ProductVersion.AES11, back.Version);
        Assert.Equal(NewRequest().FilterKeyValues, back.FilterKeyValues);
    }
}
