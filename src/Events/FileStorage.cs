/*
 * Request and reply shapes for blob storage under /storage/blob/v2, addressed by a Namespace and a
 * FilePath that appear only in the route. Writing uses PUT and gets back a bare
 * ParadoxResponseBase. Reading uses GET and gets a streaming reply whose raw bytes sit in Data.
 * Listing uses a separate list/ path and returns ParadoxFileInfo entries.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using ServiceStack;

namespace BattleTech.Common.Events
{
    [Route("/storage/blob/v2/{Namespace}/{FilePath}")]
    [RouteType(HTTPRouteType.PUT)]
    public class WriteFileParadoxAsync : IReturn<WriteFileParadoxResponse>
    {
        [JsonIgnore]
        public string Namespace { get; set; }

        [JsonIgnore]
        public string FilePath { get; set; }
    }

    public class WriteFileParadoxResponse : ParadoxResponseBase
    {
    }

    [Route("/storage/blob/v2/{Namespace}/{FilePath}")]
    [RouteType(HTTPRouteType.GET)]
    public class ReadFileParadoxAsync : IReturn<ReadFileParadoxResponse>
    {
        [JsonIgnore]
        public string Namespace { get; set; }

        [JsonIgnore]
        public string FilePath { get; set; }
    }

    /// <summary>
    /// Inherits Data and ToJson from ParadoxStreamingResponseBase; FilePath is JsonIgnore'd, so it
    /// is never filled from the JSON reply.
    /// </summary>
    public class ReadFileParadoxResponse : ParadoxStreamingResponseBase
    {
        [JsonIgnore]
        public string FilePath { get; set; }
    }

    [Route("/storage/blob/v2/list/{Namespace}/{FilePath}")]
    public class ListFilesParadoxAsync : IReturn<ListFilesParadoxResponse> 
    {
        [JsonIgnore]
        public string Namespace { get; set; }

        [JsonIgnore]
        public string FilePath { get; set; }
    }

    public class ListFilesParadoxResponse : ParadoxResponseBase
    {
        public List<ParadoxFileInfo> List { get; set; }

        public ListFilesParadoxResponse()
        {
            // Starts as an empty list, so callers can iterate the reply without a null check even
            // when no List key arrives.
            List = new List<ParadoxFileInfo>();
        }
    }

    public class ParadoxFileInfo
    {
        [JsonProperty("eTag")]
        public string ETag { get; set; }

        [JsonProperty("privateEdit")]
        public bool PrivateEdit { get; set; }
        
        [JsonProperty("path")]
        public string Path { get; set; }
        
        [JsonProperty("public")]
        public bool Public { get; set; }

        [JsonProperty("modified")]
        public DateTime Modified { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("official")]
        public bool Official { get; set; }

        [JsonProperty("owner")]
        public Guid Owner { get; set; }
        
        [JsonProperty("contentLength")]
        public int ContentLength { get; set; }

        [JsonProperty("game")]
        public string Game { get; set; }

        [JsonProperty("created")]
        public DateTime Created { get; set; }
    }

    [Route("/storage/blob/v2/{Namespace}/{FilePath}")]
    public class GetFileParadoxAsync
    {
    }
}
