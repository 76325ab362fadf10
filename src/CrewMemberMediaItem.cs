/*
 * A crew member with a name and an activity. Both raise a change notification when set, so bound
 * views refresh on each assignment.
 */
namespace MetaVideoEditorEvolved.UI.Entity
{
    public class CrewMemberMediaItem : BaseEntity
    {
        private string name;
        private string activity;

        public string Name { get { return this.name; }
            set{
                this.name = value;
                this.OnNotifyPropertyChanged("Name");
            }
        }

        public string Activity { get { return this.activity; }
            set{
                this.activity = value;
                this.OnNotifyPropertyChanged("Activity");
            }
        }
    }
}
