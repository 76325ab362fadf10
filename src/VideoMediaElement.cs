/*
 * Metadata for any video-like node, whether movie, series, season or episode. It holds titles,
 * ratings, dates, state and location strings, a primary poster and backdrop, and collections of
 * posters, backdrops, actors, crew, genres and trailers. Scalar properties raise a change
 * notification when set. The collections are created once in the constructor, and
 * CopyToMediaUiEntity clears and refills them from the engine item.
 */
using System.Collections.ObjectModel;

namespace MetaVideoEditorEvolved.UI.Entity
{
    public class VideoMediaElement : FileMediaElement
    {
        private ObservableCollection<TrailerMediaItem> trailers;
        private ObservableCollection<string> genres;
        private PosterMediaItem primaryBackdrop;
        private ObservableCollection<CrewMemberMediaItem> crewMembers;
        private int dataState;
        private System.DateTime dateAdded;
        private float? rating;
        private string overview;
        private bool isInError;
        private string mPAARating;
        private int? runningTime;
        private int? year;
        private string sortTitle;
        private string originalTitle;
        private string title;
        private ObservableCollection<ActorMediaItem> actors;
        private PosterMediaItem primaryPoster;
        private ObservableCollection<PosterMediaItem> backdrops;
        private ObservableCollection<PosterMediaItem> posters;
        private string mediaType;
        private string metadataLocation;


        /// <summary>
        /// All six collections exist from construction, so CopyToMediaUiEntity can call Clear on
        /// them without a null check.
        /// </summary>
        public VideoMediaElement()
        {
            this.posters = new ObservableCollection<PosterMediaItem>();
            this.backdrops = new ObservableCollection<PosterMediaItem>();
            this.actors = new ObservableCollection<ActorMediaItem>();
            this.crewMembers = new ObservableCollection<CrewMemberMediaItem>();
            this.trailers = new ObservableCollection<TrailerMediaItem>();
            this.genres = new ObservableCollection<string>();            
        }

        /// <summary>
        /// Getter-only, so the collection instance never changes. Views follow its contents through
        /// the collection's own events.
        /// </summary>
        public ObservableCollection<TrailerMediaItem> Trailers
        {
            get { return this.trailers; }            
        }

        public ObservableCollection<string> Genres
        {
            get { return this.genres; }
        }

        public PosterMediaItem PrimaryBackdrop { get { return this.primaryBackdrop; }
            set{
                this.primaryBackdrop = value;
                this.OnNotifyPropertyChanged("PrimaryBackdrop");
            }
        }

        /// <summary>
        /// Unlike the other collections, CrewMembers can be replaced. Replacing it raises a
        /// notification, and a null assignment would make the Clear in CopyToMediaUiEntity fail.
        /// </summary>
        public ObservableCollection<CrewMemberMediaItem> CrewMembers { get { return this.crewMembers; }
            set{
                this.crewMembers = value;
                this.OnNotifyPropertyChanged("CrewMembers");
            }
        }

        /// <summary>
        /// A plain int copied from the engine item's DataState. This class gives its values no
        /// meaning.
        /// </summary>
        public int DataState { get { return this.dataState; }
            set{
                this.dataState = value;
                this.OnNotifyPropertyChanged("DataState");
            }
        }

        public System.DateTime DateAdded { get { return this.dateAdded; }
            set{
                this.dateAdded = value;
                this.OnNotifyPropertyChanged("DateAdded");
            }
        }
        
        /// <summary>
        /// Nullable, as are RunningTime and Year, so an item can carry no value rather than zero.
        /// </summary>
        public float? Rating { get { return this.rating; }
            set{
                this.rating = value;
                this.OnNotifyPropertyChanged("Rating");
            }
        }

        public string Overview { get { return this.overview; }
            set{
                this.overview = value;
                this.OnNotifyPropertyChanged("Overview");
            }
        }

        public bool IsInError { get { return this.isInError; }
            set{
                this.isInError = value;
                this.OnNotifyPropertyChanged("IsInError");
            }
        }

        public string MPAARating { get { return this.mPAARating; }
            set{
                this.mPAARating = value;
                this.OnNotifyPropertyChanged("MPAARating");
            }
        }

        public int? RunningTime { get { return this.runningTime; }
            set{
                this.runningTime = value;
                this.OnNotifyPropertyChanged("RunningTime");
            }
        }

        public int? Year { get { return this.year; }
            set{
                this.year = value;
                this.OnNotifyPropertyChanged("Year");
            }
        }

        public string SortTitle { get { return this.sortTitle; }
            set{
                this.sortTitle = value;
                this.OnNotifyPropertyChanged("SortTitle");
            }
        }

        public string OriginalTitle { get { return this.originalTitle; }
            set{
                this.originalTitle = value;
                this.OnNotifyPropertyChanged("OriginalTitle");
            }
        }

        /// <summary>
        /// CopyToMediaUiEntity writes item.Title into both Title and the inherited Name, so the two
        /// start equal after a copy.
        /// </summary>
        public string Title { get { return this.title; }
            set{
                this.title = value;
                this.OnNotifyPropertyChanged("Title");
            }
        }

        /// <summary>
        /// Getter-only, like Backdrops and Posters. The contents are rebuilt in place.
        /// </summary>
        public ObservableCollection<ActorMediaItem> Actors { get { return this.actors; } }

        public PosterMediaItem PrimaryPoster { get { return this.primaryPoster; }
            set{
                this.primaryPoster = value;
                this.OnNotifyPropertyChanged("PrimaryPoster");
            }
        }

        public ObservableCollection<PosterMediaItem> Backdrops { get { return this.backdrops; } }

        public ObservableCollection<PosterMediaItem> Posters { get { return this.posters; } }

        /// <summary>
        /// Filled from the engine item's Mediatype field by CopyToMediaUiEntity.
        /// </summary>
        public string MediaType { get { return this.mediaType; }
            set{
                this.mediaType = value;
                this.OnNotifyPropertyChanged("MediaType");
            }
        }

        /// <summary>
        /// Copied unchanged from the engine item's MetadataLocation.
        /// </summary>
        public string MetadataLocation { get { return this.metadataLocation; }
            set{
                this.metadataLocation = value;
                this.OnNotifyPropertyChanged("MetadataLocation");
            }
        }      
    }
}
