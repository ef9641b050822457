/*
 * Request and reply shapes for patch repositories and owned products. One GET lists an
 * application's child repositories, filtered by operating system and architecture in the query
 * string. Another lists child applications with an owned flag, and a third returns products
 * grouped under string keys. Route values are JsonIgnore'd, so they appear only in the URL.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ServiceStack;

namespace BattleTech.Common.Events
{
    /// <summary>
    /// For example, Application "a", OperatingSystem "win" and Arch "x64" fill the template to
    /// /patch/apps/a/children?os=win&amp;arch=x64.
    /// </summary>
    [Route("/patch/apps/{Application}/children?os={OperatingSystem}&arch={Arch}")]
    [RouteType(HTTPRouteType.GET)]
    public class GetAllParadoxSubrepositoriesForAppAsync : IReturn<GetAllParadoxSubrepositoriesForAppResponse>
    {
        [JsonIgnore]
        public string Application { get; set; }

        [JsonIgnore]
        public string OperatingSystem { get; set; }

        [JsonIgnore]
        public string Arch { get; set; }
    }

    public class GetAllParadoxSubrepositoriesForAppResponse : ParadoxResponseBase
    {
        [JsonProperty("repos")]
        public List<ParadoxRepository> Repos { get; set; }
    }

    public class ParadoxRepository
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("appType")]
        public string AppType { get; set; }
        [JsonProperty("parentId")]
        public int ParentId { get; set; }
        [JsonProperty("parentName")]
        public string ParentName { get; set; }
        [JsonProperty("repoName")]
        public string RepoName { get; set; }
    }

    /// <summary>
    /// Takes no os or arch filter, unlike the children query above.
    /// </summary>
    [Route("/patch/apps/{Application}/children/owned")]
    [RouteType(HTTPRouteType.GET)]
    public class GetAllOwnedParadoxSubrepositoriesForAppAsync: IReturn<GetAllOwnedParadoxSubrepositoriesForAppResponse>
    {
        [JsonIgnore]
        public string Application { get; set; }
    }

    public class GetAllOwnedParadoxSubrepositoriesForAppResponse : ParadoxResponseBase
    {
        [JsonProperty("apps")]
        public List<ParadoxApplication> Apps { get; set; }
    }

    public class ParadoxApplication
    {
        [JsonProperty("appId")]
        public string AppId { get; set; }

        [JsonProperty("appType")]
        public string AppType { get; set; }

        [JsonProperty("owned")]
        public bool Owned { get; set; }
    }

    [Route("/inventory/products")]
    [RouteType(HTTPRouteType.GET)]
    public class GetOwnedGamesForParadoxAccountAsync : IReturn<GetOwnedGamesForParadoxAccountResponse>
    {
    }

    public class GetOwnedGamesForParadoxAccountResponse : ParadoxResponseBase
    {
        /// <summary>
        /// Maps a string key to a list of products; if the reply has no products key, this stays
        /// null because nothing initialises it.
        /// </summary>
        [JsonProperty("products")]
        public Dictionary<string, List<ParadoxProduct>> Products { get; set; }
    }

    public class ParadoxProduct
    {
        /// <summary>
        /// Platforms is a list, so one product entry can name several platforms.
        /// </summary>
        [JsonProperty("platforms")]
        public List<string> Platforms { get; set; }

        [JsonProperty("product_id")]
        public string ProductId { get; set; }

        [JsonProperty("product_type")]
        public string ProductType { get; set; }

        [JsonProperty("sku")]
        public string Sku { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }
    }
}
