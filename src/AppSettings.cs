/*
 * Holds app-wide settings. Only the language code sprache raises PropertyChanged, so bindings
 * refresh when it changes. firstStart, aktRubrik and aktBild are plain values that send no notice.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace M_AkkadianDictionary
{
    public class AppSettings : INotifyPropertyChanged
    {
        private string p_sprache;
        public string sprache
        {
            get { return p_sprache; }
            set { p_sprache = value; OnPropertyChanged(); }
        }

        public bool firstStart { get; set; }
        
        public int aktRubrik { get; set; }
        public int aktBild { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling property's name, here "sprache", so callers pass
        /// nothing.
        /// </summary>
        void OnPropertyChanged([CallerMemberName] string property = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }
}
