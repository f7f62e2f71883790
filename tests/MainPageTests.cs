/*
 * Tests the shoe size page end to end. Each test opens a new page through App and its frame,
 * checks radio buttons by name, types a size and taps Convert. It then reads either the printed
 * message text or the result TextBlock. MessageBox text goes to Console, so Convert swaps
 * Console's writer before each tap.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Shoe_Size_Converter;
using Xunit;

// One class: the message tests read MessageBox text from Console output, which is global.
public class MainPageTests
{
    static MainPage Open()
    {
        App app = new App();
        app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        return (MainPage)app.RootFrame.Content;
    }

    static void Check(FrameworkElement page, params string[] names)
    {
        // Checking a button unchecks the others in its group, so a later Check replaces an earlier
        // choice rather than adding to it.
        foreach (string name in names) ((RadioButton)page.FindName(name)).IsChecked = true;
    }

    // Types the size, taps Convert and returns what the message boxes printed.
    static string Convert(FrameworkElement page, string size)
    {
        StringWriter output = new StringWriter();
        // A new writer per call means the returned text holds only this tap's messages, and an
        // empty string means none were shown.
        Console.SetOut(output);
        ((TextBox)page.FindName("currentSize")).Text = size;
        ((Button)page.FindName("convert")).Tap();
        return output.ToString();
    }

    static string Result(FrameworkElement page)
    {
        return ((TextBlock)page.FindName("result")).Text;
    }

    [Fact]
    public void StartOpensMainPageOnTheLoadedViewModel()
    {
        MainPage page = Open();
        Assert.Same(App.ViewModel, page.DataContext);
        Assert.True(App.ViewModel.IsDataLoaded);
    }

    [Fact]
    public void ConvertsOutOfAndIntoEurope()
    {
        MainPage page = Open();
        Check(page, "fromEuropean", "toUnitedStates", "sexMale");
        Assert.Equal("", Convert(page, "42"));
        Assert.Equal("8.5", Result(page));

        Check(page, "fromUnitedKingdom", "toEuropean", "sexFemale");
        Assert.Equal("", Convert(page, "7.5"));
        Assert.Equal("42", Result(page));
    }

    [Fact]
    public void SameSystemCopiesTheTextThrough()
    {
        MainPage page = Open();
        Check(page, "fromJapan", "toJapan");
        Assert.Equal("", Convert(page, "26.50"));
        Assert.Equal("26.50", Result(page));
    }

    [Fact]
    public void ShowsAMessageInsteadOfAResult()
    {
        MainPage page = Open();
        Check(page, "fromEuropean", "toUnitedStates", "sexMale");
        Assert.StartsWith("Please enter a current", Convert(page, ""));

        // This puts 8.5 in result first, so the assertion below shows that a rejected size leaves
        // the previous result in place.
        Convert(page, "42");
        Assert.StartsWith("Invalid current shoe size entered", Convert(page, "42.0"));
        Assert.Equal("8.5", Result(page));

        // A new page keeps the sexMale choice above from carrying over.
        page = Open();
        Check(page, "fromEuropean", "toUnitedStates");
        Assert.StartsWith("Please select a sex.", Convert(page, "42"));

        page = Open();
        Check(page, "fromEuropean", "sexMale");
        Assert.StartsWith("Please select a shoe size to convert from", Convert(page, "42"));
    }
}
