/*
 * A cast member shown in the UI. Changes to Role and ImagePath are announced to listeners. Name is
 * a plain property and raises no notification when it is reassigned.
 */
namespace MetaVideoEditorEvolved.UI.Entity
{
    public class ActorMediaItem:BaseEntity
    {
        private string role;
        private string imagePath;

        public string Name { get; set; }

        public string Role { get { return this.role; }
            set{
                this.role = value;
                this.OnNotifyPropertyChanged("Role");
            }
        }

        public string ImagePath { get { return this.imagePath; }
            set{
                this.imagePath = value;
                this.OnNotifyPropertyChanged("ImagePath");
            }
        }      
    }
}
