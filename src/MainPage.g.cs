// The page's generated part: what the phone's XAML build step writes from MainPage.xaml.
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

namespace Shoe_Size_Converter
{
    public partial class MainPage : PhoneApplicationPage
    {
        internal RadioButton fromUnitedKingdom;
        internal RadioButton fromJapan;
        internal RadioButton fromUnitedStates;
        internal RadioButton fromEuropean;
        internal RadioButton toUnitedKingdom;
        internal RadioButton toJapan;
        internal RadioButton toUnitedStates;
        internal RadioButton toEuropean;
        internal RadioButton sexMale;
        internal RadioButton sexFemale;
        internal TextBox currentSize;
        internal TextBlock result;

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/Shoe Size Converter;component/MainPage.xaml", UriKind.Relative));
            this.fromUnitedKingdom = (RadioButton)this.FindName("fromUnitedKingdom");
            this.fromJapan = (RadioButton)this.FindName("fromJapan");
            this.fromUnitedStates = (RadioButton)this.FindName("fromUnitedStates");
            this.fromEuropean = (RadioButton)this.FindName("fromEuropean");
            this.toUnitedKingdom = (RadioButton)this.FindName("toUnitedKingdom");
            this.toJapan = (RadioButton)this.FindName("toJapan");
            this.toUnitedStates = (RadioButton)this.FindName("toUnitedStates");
            this.toEuropean = (RadioButton)this.FindName("toEuropean");
            this.sexMale = (RadioButton)this.FindName("sexMale");
            this.sexFemale = (RadioButton)this.FindName("sexFemale");
            this.currentSize = (TextBox)this.FindName("currentSize");
            this.result = (TextBlock)this.FindName("result");
        }
    }
}
