/*
 * Mirrors the text box into the window title, makes the box read-only while the switch is on, and
 * focuses it once loaded; every subscription is kept together and disposed when the window closes.
 */
using System;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using ModernWpf.Controls;

namespace BilibiliLiveRecordDownLoader;

public partial class MainWindow : Window
{
    private readonly CompositeDisposable _subscriptions = new();

    public MainWindow()
    {
        InitializeComponent();

        _subscriptions.Add(new RxTextBoxEvents(InputTextBox).TextChanged.Subscribe(_ => Title = InputTextBox.Text));
        _subscriptions.Add(new RxToggleSwitchEvents(ReadOnlyToggleSwitch).Toggled.Subscribe(_ => InputTextBox.IsReadOnly = ReadOnlyToggleSwitch.IsOn));
        _subscriptions.Add(new RxFrameworkElementEvents(InputTextBox).Loaded.Subscribe(_ => InputTextBox.Focus()));
        // This Closed subscription sits in the same set it disposes, so closing releases it too.
        _subscriptions.Add(new RxMainWindowEvents(this).Closed.Subscribe(_ => _subscriptions.Dispose()));
    }
}
