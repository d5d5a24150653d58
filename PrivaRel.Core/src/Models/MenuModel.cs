/*
 * Observable menu entry. Each data property writes its backing field through SetProperty, so bound
 * views hear of changes, and ClickCommand is kept out of JSON so that serialization covers only
 * the data.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Color;
using MvvmCross.FieldBinding;
using Newtonsoft.Json;

namespace PrivaRel.Core.Models
{
    public  class MenuModel : MvxNotifyPropertyChanged
    {
        int _ID;
        int _CornerNum;
        bool _IsCurrent;
        string _Text;
        string _SubText;
        string _Icon;
        string _Link;

        /// <summary>
        /// SetProperty assigns the field and raises PropertyChanged for this property when the new
        /// value differs from the old one.
        /// </summary>
        public int ID {
            get {
                return _ID;
            }
            set {
                SetProperty (ref _ID, value);
            }
        }

        /// <summary>
        /// No range check, so zero and negative counts are stored as given.
        /// </summary>
        public int CornerNum {

            get {
                return _CornerNum;
            }
            set {
                SetProperty (ref _CornerNum, value);
            }
        }

        public bool IsCurrent {
            get { return _IsCurrent; }
            set {
                SetProperty (ref _IsCurrent, value);
            }
        }

        public string Text {
            get {
                return _Text;
            }
            set {
                SetProperty (ref _Text, value);
            }
        }

        public string SubText {

            get {
                return _SubText;
            }
            set {
                SetProperty (ref _SubText, value);
            }
        }

        public string Icon {
            get {
                return _Icon;
            }
            set {
                SetProperty (ref _Icon, value);
            }
        }

        public string Link {
            get {
                return _Link;
            }
            set {
                SetProperty (ref _Link, value);
            }
        }

        /// <summary>
        /// A command holds delegates that cannot go through JSON, so it is left out of output and
        /// stays unset after deserializing.
        /// </summary>
        [JsonIgnore]
        public IMvxCommand ClickCommand { get; set; }
    }
}
