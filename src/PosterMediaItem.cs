/*
 * A poster, backdrop or banner image. It has thumbnail and full image paths, an id and size
 * strings, a checked flag, and a dirty flag that records when the checked state was touched. Each
 * property raises a change notification when set.
 */
namespace MetaVideoEditorEvolved.UI.Entity
{
    public class PosterMediaItem : BaseEntity
    {
        private string thumb;
        private string image;
        private string id;
        private string width;
        private string height;
        private bool isChecked;
        private bool isDirty;

        public string Thumb { get { return this.thumb; }
            set{
                this.thumb = value;
                this.OnNotifyPropertyChanged("Thumb");
            }
        }

        public string Image { get { return this.image; }
            set{
                this.image = value;
                this.OnNotifyPropertyChanged("Image");
            }
        }

        public string Id { get { return this.id; }
            set{
                this.id = value;
                this.OnNotifyPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Width and Height are strings, copied as they are from the engine poster.
        /// </summary>
        public string Width { get { return this.width; }
            set{
                this.width = value;
                this.OnNotifyPropertyChanged("Width");
            }
        }

        public string Height { get { return this.height; }
            set{
                this.height = value;
                this.OnNotifyPropertyChanged("Height");
            }
        }

        public bool Checked
        {
            get { return this.isChecked; }
            set
            {
                this.isChecked = value;
                // Any assignment marks the poster dirty, even one with an unchanged value. This is
                // why ToPosterEntity resets IsDirty after its initializer.
                this.IsDirty = true;
                this.OnNotifyPropertyChanged("Checked");
            }
        }

        /// <summary>
        /// Only an explicit assignment clears the flag. Nothing in this class resets it on its own.
        /// </summary>
        public bool IsDirty { get { return this.isDirty; }
            set{
                this.isDirty = value;
                this.OnNotifyPropertyChanged("IsDirty");
            }
        }
    }
}
