/*
 * A season node. It holds its episodes, a back-reference to its series and a season number, on top
 * of the full video metadata. Checking a season for update also checks each of its episodes.
 */
using System.Collections.ObjectModel;

namespace MetaVideoEditorEvolved.UI.Entity
{
    public class SeasonMediaItem : VideoMediaElement
    {
        private ObservableCollection<EpisodeMediaItem> episodes;
        private SerieMediaItem parentSerie;
        private string seasonNumber;

        public SeasonMediaItem()
        {
            // Goes through the setter, so a change notification fires during construction, before
            // any listener can have subscribed.
            this.Episodes = new ObservableCollection<EpisodeMediaItem>(); 
        }

        public ObservableCollection<EpisodeMediaItem> Episodes { get { return this.episodes; }
            set{
                this.episodes = value;
                this.OnNotifyPropertyChanged("Episodes");
            }
        }

        /// <summary>
        /// A back-reference that is not set here. Keeping it in step with the series' Seasons list
        /// is up to the code that builds the tree.
        /// </summary>
        public SerieMediaItem ParentSerie { get { return this.parentSerie; }
            set{
                this.parentSerie = value;
                this.OnNotifyPropertyChanged("ParentSerie");
            }
        }

        /// <summary>
        /// A string, filled unchanged from the engine item's SeasonNumber by CopyToMediaUiEntity.
        /// </summary>
        public string SeasonNumber { get { return this.seasonNumber; }
            set{
                this.seasonNumber = value;
                this.OnNotifyPropertyChanged("SeasonNumber");
            }
        }      
    }
}
