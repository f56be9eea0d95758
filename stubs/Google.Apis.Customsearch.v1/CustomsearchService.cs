// Stand-in for the Google.Apis.Customsearch.v1 package, which no registry here serves: only what
// MainWindow.GoogleDocumentSearch calls, built on the served Google.Apis client. Fetch() sends key,
// cx, q and start to the Custom Search JSON API and reads the links of the answer's items.
using System.Collections.Generic;
using Google.Apis.Discovery;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Util;
using Newtonsoft.Json;

namespace Google.Apis.Customsearch.v1
{
    public class CustomsearchService : BaseClientService
    {
        public CustomsearchService(BaseClientService.Initializer initializer)
            : base(initializer)
        {
            Cse = new CseResource(this);
        }

        public virtual CseResource Cse { get; private set; }

        public override string Name => "customsearch";

        public override string BaseUri => BaseUriOverride ?? "https://customsearch.googleapis.com/";

        public override string BasePath => "";

        public override IList<string> Features => new string[0];
    }

    public class CseResource
    {
        private readonly CustomsearchService service;

        public CseResource(CustomsearchService service)
        {
            this.service = service;
        }

        public virtual ListRequest List(string q)
        {
            return new ListRequest(service, q);
        }

        public class ListRequest : ClientServiceRequest<Data.Search>
        {
            public ListRequest(CustomsearchService service, string q)
                : base(service)
            {
                Q = q;
                InitParameters();
            }

            [RequestParameter("q", RequestParameterType.Query)]
            public virtual string Q { get; set; }

            [RequestParameter("cx", RequestParameterType.Query)]
            public virtual string Cx { get; set; }

            [RequestParameter("start", RequestParameterType.Query)]
            public virtual long? Start { get; set; }

            public override string MethodName => "list";

            public override string HttpMethod => "GET";

            public override string RestPath => "customsearch/v1";

            /// <summary>
            /// Fetch only calls Execute. The published ListRequest has no Fetch, and its callers
            /// use Execute directly.
            /// </summary>
            public virtual Data.Search Fetch()
            {
                return Execute();
            }

            protected override void InitParameters()
            {
                base.InitParameters();
                // Only q, cx and start are registered here. The published ListRequest also takes
                // num, lr, safe and other query parameters.
                RequestParameters.Add("q", new Parameter { Name = "q", IsRequired = false, ParameterType = "query" });
                RequestParameters.Add("cx", new Parameter { Name = "cx", IsRequired = false, ParameterType = "query" });
                RequestParameters.Add("start", new Parameter { Name = "start", IsRequired = false, ParameterType = "query" });
            }
        }
    }
}

namespace Google.Apis.Customsearch.v1.Data
{
    public class Search
    {
        [JsonProperty("items")]
        public virtual IList<Result> Items { get; set; }
    }

    public class Result
    {
        [JsonProperty("link")]
        public virtual string Link { get; set; }
    }
}
