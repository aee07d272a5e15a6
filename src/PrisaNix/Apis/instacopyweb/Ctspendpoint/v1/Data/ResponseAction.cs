/*
 * The nested object of a Response, holding a nullable action code and a parameter string read from
 * the responseAction JSON field.
 */
namespace PrisaNix.Apis.instacopyweb.Ctspendpoint.v1.Data
{
  public class ResponseAction : Google.Apis.Requests.IDirectResponseSchema
  {
    [Newtonsoft.Json.JsonPropertyAttribute("actionCode")]
    public virtual System.Nullable<int> ActionCode { get; set; }

    [Newtonsoft.Json.JsonPropertyAttribute("actionParameters")]
    public virtual string ActionParameters { get; set; }

    /// <summary>Gets or sets the ETag of the response.</summary>
    public virtual string ETag { get; set; }
  }
}
