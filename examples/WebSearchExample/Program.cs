/*
 * Turns command-line arguments into a Request, writes it as XML with DataContractSerializer and
 * prints that XML, then reads it back and prints the search text with the product's Description
 * text.
 */
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using WebSearchObjects;

if (args.Length < 2)
{
    Console.Error.WriteLine("usage: WebSearchExample <ProductName> <search words...>");
    return 1;
}

var request = new Request
{
    Product = Enum.Parse<ProductName>(args[0]),
    SearchText = string.Join(" ", args[1..])
};

var serializer = new DataContractSerializer(typeof(Request));
using var stream = new MemoryStream();
serializer.WriteObject(stream, request);
Console.WriteLine(Encoding.UTF8.GetString(stream.ToArray()));

// Rewinds the stream; otherwise ReadObject would start at its end.
stream.Position = 0;
var received = (Request)serializer.ReadObject(stream);
var product = typeof(ProductName).GetField(received.Product.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;
Console.WriteLine($"Searching for '{received.SearchText}' in {product}");
return 0;
