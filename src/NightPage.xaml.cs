/*
 * Builds the evening page: seven fixed remembrances, each with repeat-count text, fill an
 * observable collection bound to lst. Choosing a row sends that row's Zekr to the registered
 * IShareService. Setup order is controls, hidden navigation bar, then data; selection is handled
 * by Handle_ItemSelected.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Azkary
{
	public partial class NightPage : ContentPage
	{
		/// <summary>
		/// The same AzkarSleep type serves the morning and prayer pages too, so rows here carry the
		/// same Zekr and Num fields.
		/// </summary>
		ObservableCollection<AzkarSleep> azkars = new ObservableCollection<AzkarSleep>();
		public NightPage()
		{
			// lst exists only after this call, so LoadData has to follow it.
			InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false);
			LoadData();
		}
		public void LoadData()
		{
			azkars.Add(new AzkarSleep()
			{
				Zekr = "اللَّهُ لَا إِلَٰهَ إِلَّا هُوَ الْحَيُّ الْقَيُّومُ، لَا تَأْخُذُهُ سِنَةٌ وَلَا نَوْمٌ، لَهُ مَا فِي السَّمَاوَاتِ وَمَا فِي الْأَرْضِ، مَنْ ذَا الَّذِي يَشْفَعُ عِنْدَهُ إِلَّا بِإِذْنِهِ، يَعْلَمُ مَا بَيْنَ أَيْدِيهِمْ وَمَا خَلْفَهُمْ، وَلَا يُحِيطُونَ بِشَيْءٍ مِنْ عِلْمِهِ إِلَّا بِمَا شَاءَ، وَسِعَ كُرْسِيُّهُ السَّمَاوَاتِ وَالْأَرْضَ، وَلَا يَئُودُهُ حِفْظُهُمَا، وَهُوَ الْعَلِيُّ الْعَظِيمُ",
				Num = "عدد المرات : ١"
			});
			azkars.Add(new AzkarSleep()
			{
				Zekr = "أَمْسَيْنَا وَأَمْسَى الْمُلْكُ لِلَّهِ، وَالْحَمْدُ لِلَّهِ، لَا إِلَهَ إِلَّا اللَّهُ وَحْدَهُ لَا شَرِيكَ لَهُ، لَهُ الْمُلْكُ وَلَهُ الْحَمْدُ وَهُوَ عَلَى كُلِّ شَيْءٍ قَدِيرٌ",
				Num = "عدد المرات : ١"
			});
			azkars.Add(new AzkarSleep()
			{
				Zekr = "اللَّهُمَّ بِكَ أَمْسَيْنَا، وَبِكَ أَصْبَحْنَا، وَبِكَ نَحْيَا، وَبِكَ نَمُوتُ، وَإِلَيْكَ الْمَصِيرُ",
				Num = "عدد المرات : ١"
			});
			azkars.Add(new AzkarSleep()
			{
				Zekr = "أَعُوذُ بِكَلِمَاتِ اللَّهِ التَّامَّاتِ مِنْ شَرِّ مَا خَلَقَ",
				Num = "عدد المرات : ٣"
			});
			// Num is display text written with Arabic-Indic digits, not a number, so nothing in
			// this page counts repetitions.
			azkars.Add(new AzkarSleep()
			{
				Zekr = "بِسْمِ اللَّهِ الَّذِي لَا يَضُرُّ مَعَ اسْمِهِ شَيْءٌ فِي الْأَرْضِ وَلَا فِي السَّمَاءِ وَهُوَ السَّمِيعُ الْعَلِيمُ",
				Num = "عدد المرات : ٣"
			});
			azkars.Add(new AzkarSleep()
			{
				Zekr = "حَسْبِيَ اللَّهُ لَا إِلَهَ إِلَّا هُوَ عَلَيْهِ تَوَكَّلْتُ وَهُوَ رَبُّ الْعَرْشِ الْعَظِيمِ",
				Num = "عدد المرات : ٧"
			});
			azkars.Add(new AzkarSleep()
			{
				Zekr = "سُبْحَانَ اللَّهِ وَبِحَمْدِهِ",
				Num = "عدد المرات : ١٠٠"
			});
			// Assigned once, after filling; a repeated LoadData would append to the bound
			// collection rather than replace it.
			lst.ItemsSource = azkars;
		}
		void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			var azkar = (AzkarSleep)e.SelectedItem;
			// Hands over the Zekr text alone; what the share service does with it depends on the
			// platform's registration.
			DependencyService.Get<IShareService>().SharePageLink(azkar.Zekr);
		}
	}
}
