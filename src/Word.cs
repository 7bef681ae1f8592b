/*
 * Data record for one dictionary entry, holding its forms, translations and metadata as plain
 * properties. Only the selection flag notifies bindings.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace M_AkkadianDictionary
{
    public class Word : INotifyPropertyChanged
    {
        private bool p_selected;

        public int id { get; set; }
        public string word { get; set; }
        public string wordAr { get; set; }
        public string grammer { get; set; }
        public string gender { get; set; }
        public string prefix { get; set; }
        public string logogram { get; set; }
        public string suffix { get; set; }
        public string cuneiform { get; set; }
        public string english { get; set; }
        public string arabic { get; set; }
        public string german { get; set; }
        public int frequency { get; set; }
        public string onlyIn { get; set; }
        public int hint { get; set; }
        public string comment { get; set; }
        public string corresponding_AK { get; set; }
        public string type { get; set; }
        public string reference { get; set; }
        public string syllables { get; set; }
        
        /// <summary>
        /// Setting isSelected always raises PropertyChanged, even when the value is unchanged.
        /// Changes to any other property after binding do not refresh the UI.
        /// </summary>
        public bool isSelected
        {
            get { return p_selected; }
            set 
            { 
                p_selected = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This method is public, so outside code can raise a change for any property name.
        /// CallerMemberName supplies the caller's name when none is passed.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string property = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
