/*
 * An episode entry with all the video metadata of its base type, plus a back-reference to its
 * season and an episode number.
 */
namespace MetaVideoEditorEvolved.UI.Entity
{
    public class EpisodeMediaItem : VideoMediaElement
    {
        private SeasonMediaItem parentSeason;
        private string episodeNumber;

        public SeasonMediaItem ParentSeason { get { return this.parentSeason; }
            set{
                this.parentSeason = value;
                this.OnNotifyPropertyChanged("ParentSeason");
            }
        }

        /// <summary>
        /// Kept as a string and filled unchanged from the engine item's EpisodeNumber by
        /// CopyToMediaUiEntity.
        /// </summary>
        public string EpisodeNumber { get { return this.episodeNumber; }
            set{
                this.episodeNumber = value;
                this.OnNotifyPropertyChanged("EpisodeNumber");
            }
        }       
    }
}
