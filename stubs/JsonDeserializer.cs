// Stand-in for RestSharp.Deserializers.JsonDeserializer, which Form1 uses and the RestSharp served
// here (106.10.1) no longer has under that name: it hands on to RestSharp's own JsonSerializer.
namespace RestSharp.Deserializers
{
    public class JsonDeserializer : RestSharp.Serialization.Json.JsonSerializer
    {
    }
}
