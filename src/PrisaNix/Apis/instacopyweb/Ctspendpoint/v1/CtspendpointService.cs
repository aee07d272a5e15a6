namespace PrisaNix.Apis.instacopyweb.Ctspendpoint.v1
{
  /// <summary>The Ctspendpoint Service.</summary>
  public class CtspendpointService : Google.Apis.Services.BaseClientService
  {
    /// <summary>The API version.</summary>
    public const string Version = "v1";

    /// <summary>The discovery version used to generate this service.</summary>
    public static Google.Apis.Discovery.DiscoveryVersion DiscoveryVersionUsed = Google.Apis.Discovery.DiscoveryVersion.Version_1_0;
    /// <summary>Constructs a new service.</summary>
    public CtspendpointService() :
      this(new Google.Apis.Services.BaseClientService.Initializer() { HttpClientFactory = Google.Apis.Http.HttpClientFactory.ForProxy(CopyToSmartphone.Program.proxyController.GetWebProxy()) }) {}

    /// <summary>Constructs a new service.</summary>
    /// <param name="initializer">The service initializer.</param>
    public CtspendpointService(Google.Apis.Services.BaseClientService.Initializer initializer) :
      base(initializer) {}

    /// <summary>Gets the service supported features.</summary>
    public override System.Collections.Generic.IList<string> Features
    {
      get
      {
        return new string[0];
      }
    }

    /// <summary>Gets the service name.</summary>
    public override string Name
    {
      get
      {
        return "ctspendpoint";
      }
    }

    /// <summary>Gets the service base URI.</summary>
    public override string BaseUri
    {
      get
      {
        return CopyToSmartphone.Properties.Settings.Default.ServiceBaseUri;
      }
    }

    /// <summary>Gets the service base path.</summary>
    public override string BasePath
    {
      get
      {
        return "ctspendpoint/v1/";
      }
    }

    /// <summary>Available OAuth 2.0 scopes for use with the Ctspendpoint API.</summary>
    public enum Scopes
    {
      [Google.Apis.Util.StringValue("https://www.googleapis.com/auth/userinfo.email")]
      UserinfoEmail,
    }

    /// <summary>Gets the FetchPush request.</summary>
    public virtual FetchPushRequest FetchPush(string pcID)
    {
      return new FetchPushRequest(this, pcID);
    }

    /// <summary>Gets the PushToDevice request.</summary>
    public virtual PushToDeviceRequest PushToDevice(string gcmID, string pushString)
    {
      return new PushToDeviceRequest(this, gcmID, pushString);
    }

    /// <summary>Gets the PushToPC request.</summary>
    public virtual PushToPCRequest PushToPC(string pcID, string gcmID, string pushString)
    {
      return new PushToPCRequest(this, pcID, gcmID, pushString);
    }

    /// <summary>Gets the RegisterDevice request.</summary>
    public virtual RegisterDeviceRequest RegisterDevice(string gcmID)
    {
      return new RegisterDeviceRequest(this, gcmID);
    }

    /// <summary>Gets the RegisterPC request.</summary>
    public virtual RegisterPCRequest RegisterPC(string code)
    {
      return new RegisterPCRequest(this, code);
    }

    /// <summary>Gets the StartPushToPC request.</summary>
    public virtual StartPushToPCRequest StartPushToPC(string pcID, string gcmID)
    {
      return new StartPushToPCRequest(this, pcID, gcmID);
    }

    /// <summary>Fetches a push for the pc.</summary>
    public class FetchPushRequest : CtspendpointBaseServiceRequest<PrisaNix.Apis.instacopyweb.Ctspendpoint.v1.Data.Response>
    {
      /// <summary>Constructs a new FetchPush request.</summary>
      public FetchPushRequest(Google.Apis.Services.IClientService service, string pcID) : base(service)
      {
        // Store the ID before InitParameters runs so the path parameter is set when the request is
        // first built.
        PcID = pcID;
        InitParameters();
      }

      /// <summary>
      /// Bound to the {pcID} segment of RestPath by name; renaming either side breaks URL building.
      /// </summary>
      [Google.Apis.Util.RequestParameterAttribute("pcID", Google.Apis.Util.RequestParameterType.Path)]
      public virtual string PcID { get; private set; }

      /// <summary>Returns the method name.</summary>
      public override string MethodName
      {
        get { return "fetchPush"; }
      }

      /// <summary>Returns the HTTP method.</summary>
      public override string HttpMethod
      {
        get { return "POST"; }
      }

      /// <summary>Returns the REST path.</summary>
      public override string RestPath
      {
        // Every argument travels in the URL path, so values need path-safe text; an empty or null
        // value leaves a required segment unfilled.
        get { return "fetchPush/{pcID}"; }
      }

      /// <summary>Initializes Fetch Push parameters.</summary>
      protected override void InitParameters()
      {
        base.InitParameters();
        // Registered after base.InitParameters so the shared query parameters stay in place;
        // adding the same key twice would throw.
        RequestParameters.Add(
            "pcID", new Google.Apis.Discovery.Parameter
            {
              Name = "pcID",
              IsRequired = true,
              ParameterType = "path",
              DefaultValue = null,
              Pattern = null,
            });
      }
    }

    /// <summary>Pushes to device.</summary>
    public class PushToDeviceRequest : CtspendpointBaseServiceRequest<PrisaNix.Apis.instacopyweb.Ctspendpoint.v1.Data.Response>
    {
      /// <summary>Constructs a new PushToDevice request.</summary>
      public PushToDeviceRequest(Google.Apis.Services.IClientService service, string gcmID, string pushString) : base(service)
      {
        GcmID = gcmID;
        PushString = pushString;
        // Both properties must be set before this call, since the parameter table is built from
        // them.
        InitParameters();
      }

      [Google.Apis.Util.RequestParameterAttribute("gcmID", Google.Apis.Util.RequestParameterType.Path)]
      public virtual string GcmID { get; private set; }

      [Google.Apis.Util.RequestParameterAttribute("pushString", Google.Apis.Util.RequestParameterType.Path)]
      public virtual string PushString { get; private set; }

      /// <summary>Returns the method name.</summary>
      public override string MethodName
      {
        get { return "pushToDevice"; }
      }

      /// <summary>Returns the HTTP method.</summary>
      public override string HttpMethod
      {
        get { return "POST"; }
      }

      /// <summary>Returns the REST path.</summary>
      public override string RestPath
      {
        // The pushed content itself is a path segment, so its length and characters are limited by
        // what a URL can carry.
        get { return "pushToDevice/{gcmID}/{pushString}"; }
      }

      /// <summary>Initializes PushToDevice parameters.</summary>
      protected override void InitParameters()
      {
        base.InitParameters();
        // Parameter names must match the braces in RestPath exactly, in any order.
        RequestParameters.Add(
            "gcmID", new Google.Apis.Discovery.Parameter
            {
              Name = "gcmID",
              IsRequired = true,
              ParameterType = "path",
              DefaultValue = null,
              Pattern = null,
            });
        RequestParameters.Add(
            "pushString", new Google.Apis.Discovery.Parameter
            {
              Name = "pushString",
              IsRequired = true,
              ParameterType = "path",
              DefaultValue = null,
              Pattern = null,
            });
      }
    }

    /// <summary>Pushes to pc.</summary>
    public class PushToPCRequest : CtspendpointBaseServiceRequest<PrisaNix.Apis.instacopyweb.Ctspendpoint.v1.Data.Response>
    {
      /// <summary>Constructs a new PushToPC request.</summary>
      public PushToPCRequest(Google.Apis.Services.IClientService service, string pcID, string gcmID, string pushString) : base(service)
      {
        PcID = pcID;
        GcmID = gcmID;
        PushString = pushString;
        // All three IDs are assigned first; InitParameters reads the request as it stands at this
        // point.
        InitParameters();
      }

      [Google.Apis.Util.RequestParameterAttribute("pcID", Google.Apis.Util.RequestParameterType.Path)]
      public virtual string PcID { get; private set; }

      [Google.Apis.Util.RequestParameterAttribute("gcmID", Google.Apis.Util.RequestParameterType.Path)]
      public virtual string GcmID { get; private set; }

      [Google.Apis.Util.RequestParameterAttribute("pushString", Google.Apis.Util.RequestParameterType.Path)]
      public virtual string PushString { get; private set; }

      /// <summary>Returns the method name.</summary>
      public override string MethodName
      {
        get { return "pushToPC"; }
      }

      /// <summary>Returns the HTTP method.</summary>
      public override string HttpMethod
      {
        get { return "POST"; }
      }

      /// <summary>Returns the REST path.</summary>
      public override string RestPath
      {
        // Order of segments here fixes the wire format; swapping gcmID and pcID would address the
        // wrong target.
        get { return "pushToPC/{pcID}/{gcmID}/{pushString}"; }
      }

      /// <summary>Initializes PushToPC parameters.</summary>
      protected override void InitParameters()
      {
        base.InitParameters();
        // Each required path parameter is declared once; a missing entry would leave its
        // placeholder unresolved.
        RequestParameters.Add(
            "pcID", new Google.Apis.Discovery.Parameter
            {
              Name = "pcID",
              IsRequired = true,
              ParameterType = "path",
              DefaultValue = null,
              Pattern = null,
            });
        RequestParameters.Add(
            "gcmID", new Google.Apis.Discovery.Parameter
            {
              Name = "gcmID",
              IsRequired = true,
              ParameterType = "path",
              DefaultValue = null,
              Pattern = null,
            });
        RequestParameters.Add(
            "pushString", new Google.Apis.Discovery.Parameter
            {
              Name = "pushString",
              IsRequired = true,
              ParameterType = "path",
              DefaultValue = null,
              Pattern = null,
            });
      }
    }

    /// <summary>Registers a device.</summary>
    public class RegisterDeviceRequest : CtspendpointBaseServiceRequest<PrisaNix.Apis.instacopyweb.Ctspendpoint.v1.Data.Response>
    {
      /// <summary>Constructs a new RegisterDevice request.</summary>
      public RegisterDeviceRequest(Google.Apis.Services.IClientService service, string gcmID) : base(service)
      {
        GcmID = gcmID;
        // Called from the constructor so each request is ready to execute without further setup.
        InitParameters();
      }

      [Google.Apis.Util.RequestParameterAttribute("gcmID", Google.Apis.Util.RequestParameterType.Path)]
      public virtual string GcmID { get; private set; }

      /// <summary>Returns the method name.</summary>
      public override string MethodName
      {
        get { return "registerDevice"; }
      }

      /// <summary>Returns the HTTP method.</summary>
      public override string HttpMethod
      {
        get { return "POST"; }
      }

      /// <summary>Returns the REST path.</summary>
      public override string RestPath
      {
        get { return "registerDevice/{gcmID}"; }
      }

      /// <summary>Initializes RegisterDevice parameters.</summary>
      protected override void InitParameters()
      {
        base.InitParameters();
        RequestParameters.Add(
            "gcmID", new Google.Apis.Discovery.Parameter
            {
              Name = "gcmID",
              IsRequired = true,
              ParameterType = "path",
              DefaultValue = null,
              Pattern = null,
            });
      }
    }

    /// <summary>Registers a pc.</summary>
    public class RegisterPCRequest : CtspendpointBaseServiceRequest<PrisaNix.Apis.instacopyweb.Ctspendpoint.v1.Data.Response>
    {
      /// <summary>Constructs a new RegisterPC request.</summary>
      public RegisterPCRequest(Google.Apis.Services.IClientService service, string code) : base(service)
      {
        // The registration code goes straight into the URL path.
        Code = code;
        InitParameters();
      }

      [Google.Apis.Util.RequestParameterAttribute("code", Google.Apis.Util.RequestParameterType.Path)]
      public virtual string Code { get; private set; }

      /// <summary>Returns the method name.</summary>
      public override string MethodName
      {
        get { return "registerPC"; }
      }

      /// <summary>Returns the HTTP method.</summary>
      public override string HttpMethod
      {
        get { return "POST"; }
      }

      /// <summary>Returns the REST path.</summary>
      public override string RestPath
      {
        get { return "registerPC/{code}"; }
      }

      /// <summary>Initializes RegisterPC parameters.</summary>
      protected override void InitParameters()
      {
        base.InitParameters();
        RequestParameters.Add(
            "code", new Google.Apis.Discovery.Parameter
            {
              Name = "code",
              IsRequired = true,
              ParameterType = "path",
              DefaultValue = null,
              Pattern = null,
            });
      }
    }

    /// <summary>Starts a push to pc.</summary>
    public class StartPushToPCRequest : CtspendpointBaseServiceRequest<PrisaNix.Apis.instacopyweb.Ctspendpoint.v1.Data.Response>
    {
      /// <summary>Constructs a new StartPushToPC request.</summary>
      public StartPushToPCRequest(Google.Apis.Services.IClientService service, string pcID, string gcmID) : base(service)
      {
        PcID = pcID;
        GcmID = gcmID;
        InitParameters();
      }

      [Google.Apis.Util.RequestParameterAttribute("pcID", Google.Apis.Util.RequestParameterType.Path)]
      public virtual string PcID { get; private set; }

      [Google.Apis.Util.RequestParameterAttribute("gcmID", Google.Apis.Util.RequestParameterType.Path)]
      public virtual string GcmID { get; private set; }

      /// <summary>Returns the method name.</summary>
      public override string MethodName
      {
        get { return "startPushToPC"; }
      }

      /// <summary>Returns the HTTP method.</summary>
      public override string HttpMethod
      {
        get { return "POST"; }
      }

      /// <summary>Returns the REST path.</summary>
      public override string RestPath
      {
        // Unlike PushToPC, this carries no content, only the two IDs.
        get { return "startPushToPC/{pcID}/{gcmID}"; }
      }

      /// <summary>Initializes StartPushToPC parameters.</summary>
      protected override void InitParameters()
      {
        base.InitParameters();
        RequestParameters.Add(
            "pcID", new Google.Apis.Discovery.Parameter
            {
              Name = "pcID",
              IsRequired = true,
              ParameterType = "path",
              DefaultValue = null,
              Pattern = null,
            });
        RequestParameters.Add(
            "gcmID", new Google.Apis.Discovery.Parameter
            {
              Name = "gcmID",
              IsRequired = true,
              ParameterType = "path",
              DefaultValue = null,
              Pattern = null,
            });
      }
    }
  }

  ///<summary>A base abstract class for Ctspendpoint requests.</summary>
  public abstract class CtspendpointBaseServiceRequest<TResponse> : Google.Apis.Requests.ClientServiceRequest<TResponse>
  {
    ///<summary>Constructs a new CtspendpointBaseServiceRequest instance.</summary>
    protected CtspendpointBaseServiceRequest(Google.Apis.Services.IClientService service)
      : base(service)
    {
    }

    /// <summary>Data format for the response.</summary>
    [Google.Apis.Util.RequestParameterAttribute("alt", Google.Apis.Util.RequestParameterType.Query)]
    public virtual System.Nullable<AltEnum> Alt { get; set; }

    /// <summary>Data format for the response.</summary>
    public enum AltEnum
    {
      /// <summary>Responses with Content-Type of application/json</summary>
      [Google.Apis.Util.StringValueAttribute("json")]
      Json,
    }

    /// <summary>Selector specifying which fields to include in a partial response.</summary>
    [Google.Apis.Util.RequestParameterAttribute("fields", Google.Apis.Util.RequestParameterType.Query)]
    public virtual string Fields { get; set; }

    /// <summary>API key. Required unless you provide an OAuth 2.0 token.</summary>
    [Google.Apis.Util.RequestParameterAttribute("key", Google.Apis.Util.RequestParameterType.Query)]
    public virtual string Key { get; set; }

    /// <summary>OAuth 2.0 token for the current user.</summary>
    [Google.Apis.Util.RequestParameterAttribute("oauth_token", Google.Apis.Util.RequestParameterType.Query)]
    public virtual string OauthToken { get; set; }

    /// <summary>Returns response with indentations and line breaks.</summary>
    [Google.Apis.Util.RequestParameterAttribute("prettyPrint", Google.Apis.Util.RequestParameterType.Query)]
    public virtual System.Nullable<bool> PrettyPrint { get; set; }

    /// <summary>Available to use for quota purposes for server-side applications.</summary>
    [Google.Apis.Util.RequestParameterAttribute("quotaUser", Google.Apis.Util.RequestParameterType.Query)]
    public virtual string QuotaUser { get; set; }

    /// <summary>IP address of the site where the request originates.</summary>
    [Google.Apis.Util.RequestParameterAttribute("userIp", Google.Apis.Util.RequestParameterType.Query)]
    public virtual string UserIp { get; set; }

    /// <summary>Initializes Ctspendpoint parameter list.</summary>
    protected override void InitParameters()
    {
      base.InitParameters();
      // The shared query parameters; the request classes add their path parameters after these.
      foreach (string name in new[] { "alt", "fields", "key", "oauth_token", "prettyPrint", "quotaUser", "userIp" })
      {
        RequestParameters.Add(
            name, new Google.Apis.Discovery.Parameter
            {
              Name = name,
              IsRequired = false,
              ParameterType = "query",
              DefaultValue = name == "alt" ? "json" : name == "prettyPrint" ? "true" : null,
              Pattern = null,
            });
      }
    }
  }
}
