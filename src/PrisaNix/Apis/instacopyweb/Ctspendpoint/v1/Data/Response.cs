/*
 * The JSON reply shared by every Ctspendpoint request. Newtonsoft maps each attribute name to its
 * property, and responseAction nests a ResponseAction object.
 */
namespace PrisaNix.Apis.instacopyweb.Ctspendpoint.v1.Data
{
  public class Response : Google.Apis.Requests.IDirectResponseSchema
  {
    /// <summary>
    /// Named ResponseValue because a C# member cannot share its class name, Response.
    /// </summary>
    [Newtonsoft.Json.JsonPropertyAttribute("response")]
    public virtual string ResponseValue { get; set; }

    [Newtonsoft.Json.JsonPropertyAttribute("responseAction")]
    public virtual ResponseAction ResponseAction { get; set; }

    [Newtonsoft.Json.JsonPropertyAttribute("responseCode")]
    public virtual System.Nullable<int> ResponseCode { get; set; }

    [Newtonsoft.Json.JsonPropertyAttribute("responseString")]
    public virtual string ResponseString { get; set; }

    /// <summary>Gets or sets the ETag of the response.</summary>
    public virtual string ETag { get; set; }
  }
}
