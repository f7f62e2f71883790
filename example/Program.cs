// The start: does the phone's part. It creates App, opens MainPage.xaml in its frame, then takes
// its words in order: a RadioButton's name checks it, a Button's name taps it and prints the
// result, and any other word is typed into currentSize.
using System;
using System.Windows;
using System.Windows.Controls;
using Shoe_Size_Converter;

App app = new App();
app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
FrameworkElement page = (FrameworkElement)app.RootFrame.Content;
foreach (string word in args)
{
    switch (page.FindName(word))
    {
        case RadioButton radioButton:
            radioButton.IsChecked = true;
            break;
        case Button button:
            button.Tap();
            Console.WriteLine("result: " + ((TextBlock)page.FindName("result")).Text);
            break;
        default:
            ((TextBox)page.FindName("currentSize")).Text = word;
            break;
    }
}
