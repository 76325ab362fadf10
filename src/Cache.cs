/*
 * Holds two version values, one detected and one supported. Each raises a change notification when
 * it is set, so views bound to both can compare them.
 */
namespace MetaVideoEditorEvolved.UI.Entity
{
    public class Cache : BaseEntity
    {
        private System.Version detectedVersion;
        private System.Version supportedVersion;

        public System.Version DetectedVersion { get { return this.detectedVersion; }
            set{
                this.detectedVersion = value;
                this.OnNotifyPropertyChanged("DetectedVersion");
            }
        }


        public System.Version SupportedVersion { get { return this.supportedVersion; }
            set{
                this.supportedVersion = value;
                this.OnNotifyPropertyChanged("SupportedVersion");
            }
        }
    }
}
