/*
 * Lists seven fixed after-prayer remembrances with their repeat-count text and shares a selected
 * row's text through the registered IShareService. Construction builds the controls, hides the
 * navigation bar, then calls LoadData, which fills the observable collection before binding it to
 * lst.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Azkary
{
	public partial class PrayPage : ContentPage
	{
		/// <summary>
		/// Grows only through LoadData; calling it twice would show each entry twice.
		/// </summary>
		ObservableCollection<AzkarSleep> azkars = new ObservableCollection<AzkarSleep>();
		public PrayPage()
		{
			InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false);
			LoadData();
		}
		public void LoadData()
		{
			azkars.Add(new AzkarSleep()
			{
				Zekr = "أَسْتَغْفِرُ اللَّهَ",
				Num = "عدد المرات : ٣"
			});
			azkars.Add(new AzkarSleep()
			{
				Zekr = "اللَّهُمَّ أَنْتَ السَّلَامُ وَمِنْكَ السَّلَامُ، تَبَارَكْتَ يَا ذَا الْجَلَالِ وَالْإِكْرَامِ",
				Num = "عدد المرات : ١"
			});
			azkars.Add(new AzkarSleep()
			{
				Zekr = "لَا إِلَهَ إِلَّا اللَّهُ وَحْدَهُ لَا شَرِيكَ لَهُ، لَهُ الْمُلْكُ وَلَهُ الْحَمْدُ وَهُوَ عَلَى كُلِّ شَيْءٍ قَدِيرٌ، اللَّهُمَّ لَا مَانِعَ لِمَا أَعْطَيْتَ، وَلَا مُعْطِيَ لِمَا مَنَعْتَ، وَلَا يَنْفَعُ ذَا الْجَدِّ مِنْكَ الْجَدُّ",
				Num = "عدد المرات : ١"
			});
			// These three entries carry the same count text in Num, and the list shows them as
			// three separate rows.
			azkars.Add(new AzkarSleep()
			{
				Zekr = "سُبْحَانَ اللَّهِ",
				Num = "عدد المرات : ٣٣"
			});
			azkars.Add(new AzkarSleep()
			{
				Zekr = "الْحَمْدُ لِلَّهِ",
				Num = "عدد المرات : ٣٣"
			});
			azkars.Add(new AzkarSleep()
			{
				Zekr = "اللَّهُ أَكْبَرُ",
				Num = "عدد المرات : ٣٣"
			});
			azkars.Add(new AzkarSleep()
			{
				Zekr = "اللَّهُ لَا إِلَٰهَ إِلَّا هُوَ الْحَيُّ الْقَيُّومُ، لَا تَأْخُذُهُ سِنَةٌ وَلَا نَوْمٌ، لَهُ مَا فِي السَّمَاوَاتِ وَمَا فِي الْأَرْضِ، مَنْ ذَا الَّذِي يَشْفَعُ عِنْدَهُ إِلَّا بِإِذْنِهِ، يَعْلَمُ مَا بَيْنَ أَيْدِيهِمْ وَمَا خَلْفَهُمْ، وَلَا يُحِيطُونَ بِشَيْءٍ مِنْ عِلْمِهِ إِلَّا بِمَا شَاءَ، وَسِعَ كُرْسِيُّهُ السَّمَاوَاتِ وَالْأَرْضَ، وَلَا يَئُودُهُ حِفْظُهُمَا، وَهُوَ الْعَلِيُّ الْعَظِيمُ",
				Num = "عدد المرات : ١"
			});
			// Binding after the adds means the list receives all seven rows at once.
			lst.ItemsSource = azkars;
		}
		void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			// The cast assumes every item in lst's source is an AzkarSleep, which holds since only
			// this collection is bound.
			var azkar = (AzkarSleep)e.SelectedItem;
			DependencyService.Get<IShareService>().SharePageLink(azkar.Zekr);
		}
	}
}
