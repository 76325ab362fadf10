/*
 * Common base for folders, series, seasons, episodes and other media nodes. It carries a display
 * name and an update-check flag that spreads down the tree.
 */
namespace MetaVideoEditorEvolved.UI.Entity
{
    public abstract class MediaItemBaseEntity : BaseEntity
    {
        private bool isCheckedForUpdate;
        private string name;

        public bool IsCheckedForUpdate { 
            get { return this.isCheckedForUpdate; }
            set
            {
                this.isCheckedForUpdate = value;
                // The cascade recurses through each child's own setter. Checking a folder that
                // holds a series updates the folder's items, then the series' seasons, then each
                // season's episodes, so one assignment covers the whole subtree.
                if (this is FolderMediaItem folder)
                {
                    foreach (var mediaItem in folder.ContentItems)
                    {
                        mediaItem.IsCheckedForUpdate = value;
                    }
                }
                else if (this is SerieMediaItem serie)
                {
                    foreach (var season in serie.Seasons)
                    {
                        season.IsCheckedForUpdate = value;
                    }
                }
                else if (this is SeasonMediaItem season)
                {
                    foreach (var episode in season.Episodes)
                    {
                        episode.IsCheckedForUpdate = value;
                    }
                }
                // Raised for this node only after all of its descendants have been updated.
                this.OnNotifyPropertyChanged("IsCheckedForUpdate");
            }
        }

        public string Name { get { return this.name; }
            set{
                this.name = value;
                this.OnNotifyPropertyChanged("Name");
            }
        }
        
        
    }
}
