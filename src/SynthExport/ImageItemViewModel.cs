/*
 * Holds one item's description, thumbnail URL and an export flag, and reports changes to the flag
 * through INotifyPropertyChanged so anything subscribed learns when it is toggled.
 */
using System.ComponentModel;

namespace SynthExport {
    class ImageItemViewModel : INotifyPropertyChanged {
        private bool shouldBeExported;

        public object Description { get; private set; }
        public string ThumbnailUrl { get; private set; }

        public ImageItemViewModel(object description, string thumbnailUrl, bool shouldBeExported) {
            this.Description = description;
            this.ThumbnailUrl = thumbnailUrl;
            // The value is assigned through the property, but no handler can be subscribed yet
            // during construction, so no change notification is raised here.
            this.ShouldBeExported = shouldBeExported;
        }

        public bool ShouldBeExported {
            get { return shouldBeExported; }
            set {
                // Notifies only on a real change, so assigning the current value raises nothing.
                if (shouldBeExported != value) {
                    shouldBeExported = value;
                    // The event is null until something subscribes.
                    if (PropertyChanged != null) {
                        PropertyChanged(this, new PropertyChangedEventArgs("ShouldBeExported"));
                    }
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
