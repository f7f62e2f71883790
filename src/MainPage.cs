/*
 * Converts a typed shoe size between European, UK, US and Japanese scales, and binds the page to
 * the shared App.ViewModel, loading its data once the page has loaded. Seven parallel string
 * tables hold the size chart, one chart row per index. A conversion looks up the typed text in the
 * source table and reads the same index from the target table. convert_Click reads the checked
 * from, to and sex options, takes the single matching branch of an else-if chain, and either
 * writes the result text or shows a message box. The tables are the only state the conversion
 * reads, and nothing in this class changes them.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
namespace Shoe_Size_Converter
{
    public partial class MainPage : PhoneApplicationPage
    {
        // Constructor
        public MainPage()
        {
            // Builds the controls declared in the page markup and assigns the named fields such as
            // currentSize, result and the option controls; convert_Click depends on those fields,
            // so this must run first.
            InitializeComponent();

            // Set the data context of the page to the view model
            DataContext = App.ViewModel;
            // Data loading is deferred to the Loaded event rather than done here, so the view
            // model is filled only once the page is actually shown.
            this.Loaded += new RoutedEventHandler(MainPage_Loaded);
        }

        // Load data for the ViewModel Items
        private void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            // The flag check skips LoadData when the shared view model already reports its data as
            // loaded, for example when Loaded fires again for this page.
            if (!App.ViewModel.IsDataLoaded)
            {
                App.ViewModel.LoadData();
            }
        }

        /// <summary>
        /// Every table has exactly 16 entries, and the same index means the same chart row in each
        /// one; for example index 8 is European "40", US male "7.5" and UK male "7". Adding,
        /// removing or reordering an entry in one table shifts every conversion that passes through
        /// it, so all seven tables must be edited together. The European table has no male or
        /// female variant, so both sexes read from it.
        /// </summary>
        private string[] europe = { "35", "35.5", "36", "37", "37.5", "38", "38.5", "39", "40", "41", "42", "43", "44", "45", "46.5", "48.5" };
        /// <summary>
        /// The male and female tables differ at each index, which is why every branch other than a
        /// same-scale copy needs a sex selection before it can pick a table.
        /// </summary>
        private string[] japanMale = { "21.5", "22", "22.5", "23", "23.5", "24", "24.5", "25", "25.5", "26", "26.5", "27.5", "28.5", "29.5", "30.5", "31.5" };
        private string[] japanFemale = { "21", "21.5", "22", "22.5", "23", "23.5", "24", "24.5", "25", "25.5", "26", "27", "28", "29", "30", "31" };
        /// <summary>
        /// Entries are compared as exact strings, so each value must be written the way a user
        /// would type it, such as "10.5" rather than "10.50".
        /// </summary>
        private string[] usMale = { "3.5", "4", "4.5", "5", "5.5", "6", "6.5", "7", "7.5", "8", "8.5", "9", "10.5", "11.5", "12.5", "14" };
        private string[] usFemale = { "5", "5.5", "6", "6.5", "7", "7.5", "8", "8.5", "9", "9.5", "10", "10.5", "12", "13", "14", "15.5" };
        private string[] ukMale = { "3", "3.5", "4", "4.5", "5", "5.5", "6", "6.5", "7", "7.5", "8", "8.5", "10", "11", "12", "13.5" };
        private string[] ukFemale = { "2.5", "3", "3.5", "4", "4.5", "5", "5.5", "6", "6.5", "7", "7.5", "8", "9.5", "10.5", "11.5", "13" };

        /// <summary>
        /// The chain tests each from/to pair in turn, and the first pair whose two options are both
        /// checked wins. The 4 same-scale pairs plus the 12 cross-scale pairs cover every
        /// combination of one from option and one to option. Each cross-scale branch has the same
        /// shape: check the sex, scan the source table, then show a message or copy the matched
        /// entry from the target table.
        /// </summary>
        private void convert_Click(object sender, RoutedEventArgs e)
        {
            // Only a missing control or empty text is rejected here; text made only of spaces
            // passes this check, then fails the table lookup below and gets the invalid-size
            // message.
            if (currentSize == null || string.IsNullOrEmpty(currentSize.Text)) { MessageBox.Show("Please enter a current shoe shoe size to convert."); }
            else
            {
                // The same-scale branches copy the typed text straight into the result without
                // looking it up in any table or asking for a sex, so any non-empty text, even text
                // that is not a size, comes back unchanged.
                if (fromJapan.IsChecked == true && toJapan.IsChecked == true)
                {
                    result.Text = currentSize.Text;
                }
                else if (fromEuropean.IsChecked == true && toEuropean.IsChecked == true)
                {
                    result.Text = currentSize.Text;
                }
                else if (fromUnitedKingdom.IsChecked == true && toUnitedKingdom.IsChecked == true)
                {
                    result.Text = currentSize.Text;
                }
                else if (fromUnitedStates.IsChecked == true && toUnitedStates.IsChecked == true)
                {
                    result.Text = currentSize.Text;
                }
                //from european
                else if (fromEuropean.IsChecked == true && toUnitedStates.IsChecked == true)
                {
                    // IsChecked is a nullable bool, so comparing with true treats both null and
                    // false as unchecked. If neither sex option is checked, control falls through
                    // to the "select a sex" message.
                    if (sexMale.IsChecked == true)
                    {
                        // 100 serves as the "not found" marker because it lies outside the valid
                        // index range 0 to 15; any real match overwrites it.
                        int europeanSizeIndex = 100;
                        // The loop never breaks, so if a table held a value twice the later index
                        // would win. Comparison uses exact string equality, so "40.0" or " 40" do
                        // not match "40".
                        for (int i = 0; i < europe.Length; i++)
                        {
                            if (europe[i] == currentSize.Text) { europeanSizeIndex = i; }
                        }
                        // Worked example: European "40" is found at index 8, and usMale[8] is
                        // "7.5", which is written to the result.
                        if (europeanSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = usMale[europeanSizeIndex]; }
                    }
                    else if (sexFemale.IsChecked == true)
                    {
                        // The female path scans the same European table as the male path and
                        // differs only in the target table it reads.
                        int europeanSizeIndex = 100;
                        for (int i = 0; i < europe.Length; i++)
                        {
                            if (europe[i] == currentSize.Text) { europeanSizeIndex = i; }
                        }
                        if (europeanSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = usFemale[europeanSizeIndex]; }
                    }
                    else { MessageBox.Show("Please select a sex."); }
                }
                else if (fromEuropean.IsChecked == true && toJapan.IsChecked == true)
                {
                    if (sexMale.IsChecked == true)
                    {
                        int europeanSizeIndex = 100;
                        for (int i = 0; i < europe.Length; i++)
                        {
                            if (europe[i] == currentSize.Text) { europeanSizeIndex = i; }
                        }
                        // Only the output table changes from the US branch; for example European
                        // "40" reaches index 8 and japanMale[8] gives "25.5".
                        if (europeanSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = japanMale[europeanSizeIndex]; }
                    }
                    else if (sexFemale.IsChecked == true)
                    {
                        int europeanSizeIndex = 100;
                        for (int i = 0; i < europe.Length; i++)
                        {
                            if (europe[i] == currentSize.Text) { europeanSizeIndex = i; }
                        }
                        if (europeanSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = japanFemale[europeanSizeIndex]; }
                    }
                    else { MessageBox.Show("Please select a sex."); }
                }
                else if (fromEuropean.IsChecked == true && toUnitedKingdom.IsChecked == true)
                {
                    if (sexMale.IsChecked == true)
                    {
                        int europeanSizeIndex = 100;
                        for (int i = 0; i < europe.Length; i++)
                        {
                            if (europe[i] == currentSize.Text) { europeanSizeIndex = i; }
                        }
                        if (europeanSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = ukMale[europeanSizeIndex]; }
                    }
                    else if (sexFemale.IsChecked == true)
                    {
                        int europeanSizeIndex = 100;
                        for (int i = 0; i < europe.Length; i++)
                        {
                            if (europe[i] == currentSize.Text) { europeanSizeIndex = i; }
                        }
                        if (europeanSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = ukFemale[europeanSizeIndex]; }
                    }
                    else { MessageBox.Show("Please select a sex."); }
                }
                //from united states
                else if (fromUnitedStates.IsChecked == true && toEuropean.IsChecked == true)
                {
                    // From US, UK or Japan the source table itself depends on sex, so the same
                    // typed text can land on different indexes, and "5" is index 3 in usMale but
                    // index 0 in usFemale.
                    if (sexMale.IsChecked == true)
                    {
                        int usSizeIndex = 100;
                        for (int i = 0; i < usMale.Length; i++)
                        {
                            if (usMale[i] == currentSize.Text) { usSizeIndex = i; }
                        }
                        if (usSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = europe[usSizeIndex]; }
                    }
                    else if (sexFemale.IsChecked == true)
                    {
                        int usSizeIndex = 100;
                        for (int i = 0; i < usFemale.Length; i++)
                        {
                            if (usFemale[i] == currentSize.Text) { usSizeIndex = i; }
                        }
                        // The female US table is searched, but the European table read at the
                        // found index is the same one used for male sizes.
                        if (usSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = europe[usSizeIndex]; }
                    }
                    else { MessageBox.Show("Please select a sex."); }
                }
                else if (fromUnitedStates.IsChecked == true && toJapan.IsChecked == true)
                {
                    if (sexMale.IsChecked == true)
                    {
                        int usSizeIndex = 100;
                        for (int i = 0; i < usMale.Length; i++)
                        {
                            if (usMale[i] == currentSize.Text) { usSizeIndex = i; }
                        }
                        if (usSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = japanMale[usSizeIndex]; }
                    }
                    else if (sexFemale.IsChecked == true)
                    {
                        int usSizeIndex = 100;
                        for (int i = 0; i < usFemale.Length; i++)
                        {
                            if (usFemale[i] == currentSize.Text) { usSizeIndex = i; }
                        }
                        // Worked example: US female "9" is found at index 8, and japanFemale[8] is
                        // "25".
                        if (usSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = japanFemale[usSizeIndex]; }
                    }
                    else { MessageBox.Show("Please select a sex."); }
                }
                else if (fromUnitedStates.IsChecked == true && toUnitedKingdom.IsChecked == true)
                {
                    if (sexMale.IsChecked == true)
                    {
                        int usSizeIndex = 100;
                        for (int i = 0; i < usMale.Length; i++)
                        {
                            if (usMale[i] == currentSize.Text) { usSizeIndex = i; }
                        }
                        if (usSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = ukMale[usSizeIndex]; }
                    }
                    else if (sexFemale.IsChecked == true)
                    {
                        int usSizeIndex = 100;
                        for (int i = 0; i < usFemale.Length; i++)
                        {
                            if (usFemale[i] == currentSize.Text) { usSizeIndex = i; }
                        }
                        // This branch shows a shorter invalid-size message than the other
                        // branches, but the condition that triggers it is the same.
                        if (usSizeIndex == 100) { MessageBox.Show("Invalid shoe size entered, can not convert."); }
                        else { result.Text = ukFemale[usSizeIndex]; }
                    }
                    else { MessageBox.Show("Please select a sex."); }
                }
                //from united kingdom
                else if (fromUnitedKingdom.IsChecked == true && toEuropean.IsChecked == true)
                {
                    if (sexMale.IsChecked == true)
                    {
                        int ukSizeIndex = 100;
                        for (int i = 0; i < ukMale.Length; i++)
                        {
                            if (ukMale[i] == currentSize.Text) { ukSizeIndex = i; }
                        }
                        // Worked example: UK male "10" is at index 12, and europe[12] is "44"; UK
                        // male "9" matches nothing because the table jumps from "8.5" to "10", so
                        // it gets the invalid-size message.
                        if (ukSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = europe[ukSizeIndex]; }
                    }
                    else if (sexFemale.IsChecked == true)
                    {
                        int ukSizeIndex = 100;
                        for (int i = 0; i < ukFemale.Length; i++)
                        {
                            if (ukFemale[i] == currentSize.Text) { ukSizeIndex = i; }
                        }
                        if (ukSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = europe[ukSizeIndex]; }
                    }
                    else { MessageBox.Show("Please select a sex."); }
                }
                else if (fromUnitedKingdom.IsChecked == true && toUnitedStates.IsChecked == true)
                {
                    if (sexMale.IsChecked == true)
                    {
                        int ukSizeIndex = 100;
                        for (int i = 0; i < ukMale.Length; i++)
                        {
                            if (ukMale[i] == currentSize.Text) { ukSizeIndex = i; }
                        }
                        // UK and US male tables share the same positions, so a UK male index maps
                        // directly to the US male entry at the same row, for example UK "7" at
                        // index 8 becomes US "7.5".
                        if (ukSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = usMale[ukSizeIndex]; }
                    }
                    else if (sexFemale.IsChecked == true)
                    {
                        int ukSizeIndex = 100;
                        for (int i = 0; i < ukFemale.Length; i++)
                        {
                            if (ukFemale[i] == currentSize.Text) { ukSizeIndex = i; }
                        }
                        if (ukSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = usFemale[ukSizeIndex]; }
                    }
                    else { MessageBox.Show("Please select a sex."); }
                }
                else if (fromUnitedKingdom.IsChecked == true && toJapan.IsChecked == true)
                {
                    if (sexMale.IsChecked == true)
                    {
                        int ukSizeIndex = 100;
                        for (int i = 0; i < ukMale.Length; i++)
                        {
                            if (ukMale[i] == currentSize.Text) { ukSizeIndex = i; }
                        }
                        // Worked example: UK male "13.5" is the last entry, index 15, and
                        // japanMale[15] is "31.5".
                        if (ukSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = japanMale[ukSizeIndex]; }
                    }
                    else if (sexFemale.IsChecked == true)
                    {
                        int ukSizeIndex = 100;
                        for (int i = 0; i < ukFemale.Length; i++)
                        {
                            if (ukFemale[i] == currentSize.Text) { ukSizeIndex = i; }
                        }
                        if (ukSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = japanFemale[ukSizeIndex]; }
                    }
                    else { MessageBox.Show("Please select a sex."); }
                }
                //from japan
                else if (fromJapan.IsChecked == true && toEuropean.IsChecked == true)
                {
                    if (sexMale.IsChecked == true)
                    {
                        int japanSizeIndex = 100;
                        for (int i = 0; i < japanMale.Length; i++)
                        {
                            if (japanMale[i] == currentSize.Text) { japanSizeIndex = i; }
                        }
                        // A Japanese male size reads back a European size by index, for example
                        // "26" at index 9 gives europe[9], which is "41".
                        if (japanSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = europe[japanSizeIndex]; }
                    }
                    else if (sexFemale.IsChecked == true)
                    {
                        int japanSizeIndex = 100;
                        for (int i = 0; i < japanFemale.Length; i++)
                        {
                            if (japanFemale[i] == currentSize.Text) { japanSizeIndex = i; }
                        }
                        if (japanSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = europe[japanSizeIndex]; }
                    }
                    else { MessageBox.Show("Please select a sex."); }
                }
                else if (fromJapan.IsChecked == true && toUnitedStates.IsChecked == true)
                {
                    if (sexMale.IsChecked == true)
                    {
                        int japanSizeIndex = 100;
                        for (int i = 0; i < japanMale.Length; i++)
                        {
                            if (japanMale[i] == currentSize.Text) { japanSizeIndex = i; }
                        }
                        // Worked example: Japanese male "24" is at index 5, and usMale[5] is "6".
                        if (japanSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = usMale[japanSizeIndex]; }
                    }
                    else if (sexFemale.IsChecked == true)
                    {
                        int japanSizeIndex = 100;
                        for (int i = 0; i < japanFemale.Length; i++)
                        {
                            if (japanFemale[i] == currentSize.Text) { japanSizeIndex = i; }
                        }
                        // Japanese female "27" is at index 11, so usFemale[11] gives "10.5".
                        if (japanSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = usFemale[japanSizeIndex]; }
                    }
                    else { MessageBox.Show("Please select a sex."); }
                }
                else if (fromJapan.IsChecked == true && toUnitedKingdom.IsChecked == true)
                {
                    if (sexMale.IsChecked == true)
                    {
                        int japanSizeIndex = 100;
                        for (int i = 0; i < japanMale.Length; i++)
                        {
                            if (japanMale[i] == currentSize.Text) { japanSizeIndex = i; }
                        }
                        // Worked example: Japanese male "27.5" is at index 11, and ukMale[11] is
                        // "8.5". The message text here is shorter than in most branches, but it
                        // means the same failure.
                        if (japanSizeIndex == 100) { MessageBox.Show("Invalid shoe size entered, can not convert."); }
                        else { result.Text = ukMale[japanSizeIndex]; }
                    }
                    else if (sexFemale.IsChecked == true)
                    {
                        int japanSizeIndex = 100;
                        for (int i = 0; i < japanFemale.Length; i++)
                        {
                            if (japanFemale[i] == currentSize.Text) { japanSizeIndex = i; }
                        }
                        // Japanese female "31" is the last entry, index 15, which maps to
                        // ukFemale[15], "13".
                        if (japanSizeIndex == 100) { MessageBox.Show("Invalid current shoe size entered, can not convert."); }
                        else { result.Text = ukFemale[japanSizeIndex]; }
                    }
                    else { MessageBox.Show("Please select a sex."); }
                }
                else
                {
                    // Since every from/to combination has its own branch above, this is reached
                    // only when the from options or the to options, or both, have nothing checked.
                    MessageBox.Show("Please select a shoe size to convert from and a shoe size to convert to.");
                }
            }

        }
    }
}
