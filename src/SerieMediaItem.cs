/*
 * A series node. It holds its seasons, a provider id, a name, and banner images including a
 * primary one, on top of the full video metadata. Checking a series for update checks each season,
 * and through them each episode.
 */
using System.Collections.ObjectModel;

namespace MetaVideoEditorEvolved.UI.Entity
{
    public class SerieMediaItem : VideoMediaElement
    {
        private ObservableCollection<SeasonMediaItem> seasons;
        private string primaryProviderId;
        private string seriesName;
        private PosterMediaItem primaryBanner;
        private ObservableCollection<PosterMediaItem> banners;

        public SerieMediaItem()
        {
            // Seasons goes through its setter, while banners is assigned to the field directly.
            // Banners has no setter, so this one collection lasts for the object's lifetime and
            // CopyToMediaUiEntity clears and refills it.
            this.Seasons = new ObservableCollection<SeasonMediaItem>();
            this.banners = new ObservableCollection<PosterMediaItem>();                        
        }

        public ObservableCollection<SeasonMediaItem> Seasons { get { return this.seasons; }
            set{
                this.seasons = value;
                this.OnNotifyPropertyChanged("Seasons");
            }
        }

        public string PrimaryProviderId { get { return this.primaryProviderId; }
            set{
                this.primaryProviderId = value;
                this.OnNotifyPropertyChanged("PrimaryProviderId");
            }
        }

        /// <summary>
        /// CopyToMediaUiEntity does not set SeriesName. It fills PrimaryProviderId, PrimaryBanner
        /// and Banners for a series.
        /// </summary>
        public string SeriesName { get { return this.seriesName; }
            set{
                this.seriesName = value;
                this.OnNotifyPropertyChanged("SeriesName");
            }
        }

        public PosterMediaItem PrimaryBanner { get { return this.primaryBanner; }
            set{
                this.primaryBanner = value;
                this.OnNotifyPropertyChanged("PrimaryBanner");
            }
        }

        public ObservableCollection<PosterMediaItem> Banners { get { return this.banners; } }        
    }
}
