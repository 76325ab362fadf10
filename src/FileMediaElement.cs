/*
 * A media item that maps to a file path. It adds a Guid identity and a changed flag, and the path
 * and the flag raise change notifications when set.
 */
using System;

namespace MetaVideoEditorEvolved.UI.Entity
{
    public class FileMediaElement : MediaItemBaseEntity
    {

        private Guid id;
        private bool hasChanged;
        private string path;


        public FileMediaElement()
        {
        }

        /// <summary>
        /// Id raises no change notification when set, unlike HasChanged and Path, so a view bound
        /// to Id won't refresh on reassignment.
        /// </summary>
        public Guid Id { get { return this.id; }
            set{
                this.id = value;
            }
        }

        /// <summary>
        /// CopyToMediaUiEntity fills this from the engine item's own HasChanged flag.
        /// </summary>
        public bool HasChanged { get { return this.hasChanged; }
            set{
                this.hasChanged = value;
                this.OnNotifyPropertyChanged("HasChanged");
            }
        }

        public string Path { get { return this.path; }
            set{
                this.path = value;
                this.OnNotifyPropertyChanged("Path");
            }
        }       
    }
}
