using banditoth.MAUI.Multilanguage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Microsoft.Maui.Graphics;

using static M_AkkadianDictionary.XMethoden;

namespace M_AkkadianDictionary
{
	public partial class P_Dictionary : ContentPage
	{
		public static string _filter = "";
		internal static bool ignorSizeChange = true;

		private double width;

		public P_Dictionary()
		{
			InitializeComponent();
		}

		protected override void OnAppearing ()
		{
			base.OnAppearing();

			if (Pkr_Filter.ItemsSource == null)
				Pkr_Filter.ItemsSource = App.GetResxText("filterSelections").Split(';');


			// A zero-width first column means the menu is hidden, so it is opened on first
			// display.
			if (col01.Width.Value == 0) // show menue for first time
				ManageMenue();

			ColV_Dictionary.ItemsSource = App._dictionary;
		}
		// open / close select panel
		private void Btn_ShowStLy_Clicked(object sender, EventArgs e)
		{ StLy_filterChoices.IsVisible = !StLy_filterChoices.IsVisible; }

		// ------------ search & filter methods ------------------
		private void SBar_filter_TextChanged(object sender, TextChangedEventArgs e)
		{
			// Resetting the picker raises SelectedIndexChanged, which ignores the reset (-1), so the
			// typed text is kept and searched.
			if (Pkr_Filter.SelectedIndex != -1)
				Pkr_Filter.SelectedIndex = -1;  // hier wird der event "SelectedIndexChanged" ausgerufen


			_filter = (sender as SearchBar).Text;

			if (String.IsNullOrEmpty(_filter))  // nothing or delete text gefunden
			{
				ColV_Dictionary.ItemsSource = App._dictionary;
				return;
			}

			_filter = XMethoden.RemoveDiacritics(_filter);
	
			List<Word> fList = App._dictionary.Where( 
													(w) => 
													{
														if (w.word != null && XMethoden.RemoveDiacritics(w.word).StartsWith(_filter, StringComparison.InvariantCultureIgnoreCase) 
														  || XMethoden.RemoveDiacritics(w.wordAr).StartsWith(_filter, StringComparison.InvariantCultureIgnoreCase)) 
															return true;
														return false;
													}
												).ToList();

			var fList2 =  App._dictionary.Where(
														(w) => 
														{
															if 
															   (
																w.word != null && XMethoden.RemoveDiacritics(w.word).Contains(_filter, StringComparison.InvariantCultureIgnoreCase)
																|| XMethoden.RemoveDiacritics(w.wordAr).Contains(_filter, StringComparison.InvariantCultureIgnoreCase) 

																|| XMethoden.RemoveDiacritics(GetLocalized(w)).Contains(_filter, StringComparison.InvariantCultureIgnoreCase)
															   ) 
                                                               return true;
															
															return false;
														}
													).ToList();

			fList.AddRange(fList2);

			// Prefix matches are added first, so Distinct keeps them ahead of the contains-only
			// matches while dropping the duplicates found by both queries.
			List<Word> fList3 = new List<Word>(fList.Distinct());


			ColV_Dictionary.ItemsSource = fList3;
		}
		
		private string GetLocalized(Word w)
		{
			if (App._mySettings.sprache == "ar")
				return w.arabic;
			else if(App._mySettings.sprache == "de")
                return w.german;
            else 
                return w.english;
		}

		// --- filter list entweder by user choice or by building IEnumerable
		private void Pkr_Filter_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The choice is read first: clearing the search text below resets the picker to -1.
			int choice = (sender as Picker).SelectedIndex;
			if (choice == -1) // the search's own reset
				return;

			// Picking a filter clears the search text; that raises TextChanged with an empty
			// string, which shows the full list before the chosen filter is applied.
			SBar_filter.Text = "";
			_filter = "";

			switch (choice)
			{
				case 0:
					ColV_Dictionary.ItemsSource = App._dictionary;
					return;

				case 1:
					ColV_Dictionary.ItemsSource = App._dictionary.Where((h) => h.isSelected).ToList();
					return;

				case 2:
					ColV_Dictionary.ItemsSource = App._dictionary.Where((h) => !h.isSelected).ToList();
					return;

				case 3:
					// Clears every mark on the whole dictionary, not only the entries shown.
					foreach (Word m in App._dictionary)
						m.isSelected = false;
					ColV_Dictionary.ItemsSource = App._dictionary;
					return;

				case 5: // choice "got hint"
					ColV_Dictionary.ItemsSource = App._dictionary.Where((h) => h.hint>0).ToList();
					return;

				default:
					ColV_Dictionary.ItemsSource = App._dictionary;
					return;

			}
		}


		// ---------------- help info ---------------
		// user clicked help > navigate to help page
		private async void Btn_Help_Clicked(object sender, EventArgs e)
		{
			// The ToolbarItem's ClassId holds the help page index and must parse as an integer.
			P_Help._idx = Convert.ToInt32((sender as ToolbarItem).ClassId);
			await Shell.Current.GoToAsync("///Help");
		}

		// We also need to check the window size changes and act accordingly
		private void Grd_Page_SizeChanged(object sender, EventArgs e)
		{
			width = (sender as Grid).Width;

			// The first SizeChanged after the page loads only records the width; every later size
			// change toggles the menu.
			if (!ignorSizeChange)
				ManageMenue(); // wenn ich die fenstergröße ändere, wird das menü umgeschaltet

			ignorSizeChange = false;
		}

		private void ManageMenue() // turn on / off menue Panel
		{
			if (col01.Width.Value == 0) 	// no menue
			{
				col01.Width = 360;
				Grd_Menue.IsVisible = true;
			}
			else
			{
				col01.Width = 0;
				Grd_Menue.IsVisible = false;
			}
		}

		// mobile swiped left / right
		private void Deteils_Swiped(object sender, SwipedEventArgs e)
		{
			switch (e.Direction)
			{
				case SwipeDirection.Right:
					Blätter(1);
					return;

				case SwipeDirection.Left:
					Blätter(-1);
					return;
			}


		}

		private void ColV_Dictionary_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// On narrow screens, under 480 units, picking an entry hides the list so the details
			// column gets the whole width.
			if (width<480)
			{ 
				col01.Width = 0;
				Grd_Menue.IsVisible = false;
			}
		}

		private void Label_BindingContextChanged(object sender, EventArgs e)
		{

		}

		private void Btn_Dictionary_Clicked(object sender, EventArgs e)
		{
			ManageMenue();
		}

		private void Blätter(int inc)
		{
			if (ColV_Dictionary.SelectedItem == null)
				return;

			// The index is looked up in the full dictionary, not in the filtered list on screen,
			// so swiping can select entries hidden by the current filter.
			int i = App._dictionary.IndexOf(ColV_Dictionary.SelectedItem as Word) + inc;

			// At the first or last entry a swipe does nothing instead of wrapping around.
			if (i < 0 || i >= App._dictionary.Count)
				return;

			// Setting SelectedItem rebinds the details panel, whose BindingContext follows
			// ColV_Dictionary.SelectedItem.
			ColV_Dictionary.SelectedItem = App._dictionary [i];  // important
		}
	}
}
