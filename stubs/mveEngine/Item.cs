// Stand-in for the metadata engine library: only what the editor's entities read from it.
using System;
using System.Collections.Generic;

namespace mveEngine
{
    /// <summary>
    /// An engine record of a folder, movie, series, season or episode.
    /// </summary>
    public class Item
    {
        public Entity Type { get; set; }

        public string Title { get; set; }

        public string OriginalTitle { get; set; }

        public string SortTitle { get; set; }

        public string Overview { get; set; }

        public string MPAARating { get; set; }

        public string Path { get; set; }

        public string Mediatype { get; set; }

        public string MetadataLocation { get; set; }

        public string SeasonNumber { get; set; }

        public string EpisodeNumber { get; set; }

        public string PrimaryProviderSerieId { get; set; }

        public bool IsInError { get; set; }

        public bool HasChanged { get; set; }

        public int DataState { get; set; }

        public DateTime DateAdded { get; set; }

        public float? Rating { get; set; }

        public int? RunningTime { get; set; }

        public int? Year { get; set; }

        public List<Poster> ImagesPaths { get; set; }

        public List<Poster> BackdropImagePaths { get; set; }

        public List<Poster> BannersPaths { get; set; }

        public Poster PrimaryImage { get; set; }

        public Poster PrimaryBackdrop { get; set; }

        public Poster PrimaryBanner { get; set; }

        public List<Actor> Actors { get; set; }

        public List<CrewMember> Crew { get; set; }

        public List<string> Genres { get; set; }

        public List<string> TrailerFiles { get; set; }
    }
}
