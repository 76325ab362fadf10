/*
 * Root state for the editor. It holds the media tree, a separate flat list of media items, and the
 * cache version info.
 */
using System.Collections.ObjectModel;

namespace MetaVideoEditorEvolved.UI.Entity
{
    public class KernelEntity : BaseEntity
    {
        private ObservableCollection<MediaItemBaseEntity> mediaItems;
        private ObservableCollection<MediaItemBaseEntity> flatListOfMediaItems;
        private Cache cache;

        /// <summary>
        /// Both collections start empty so callers can add to them at once. Cache has no default
        /// and stays null until it is assigned.
        /// </summary>
        public KernelEntity()
        {
            this.mediaItems = new ObservableCollection<MediaItemBaseEntity>();
            this.flatListOfMediaItems = new ObservableCollection<MediaItemBaseEntity>();
        }

        /// <summary>
        /// Replacing the whole collection raises this notification. Adding or removing items on the
        /// existing collection raises that collection's own change events instead.
        /// </summary>
        public ObservableCollection<MediaItemBaseEntity> MediaItems { get { return this.mediaItems; }
            set{
                this.mediaItems = value;
                this.OnNotifyPropertyChanged("MediaItems");
            }
        }

        public ObservableCollection<MediaItemBaseEntity> FlatListOfMediaItems { get { return this.flatListOfMediaItems; }
            set{
                this.flatListOfMediaItems = value;
                this.OnNotifyPropertyChanged("FlatListOfMediaItems");
            }
        }

        public Cache Cache { get { return this.cache; }
            set{
                this.cache = value;
                this.OnNotifyPropertyChanged("Cache");
            }
        }      
    }
}
