/*
 * Turns each CLR event of one WPF TextBox into an Rx IObservable of that event's argument type, so
 * callers can filter, merge and throttle input, focus, drag, layout and text notifications with
 * query operators. Every property builds a fresh cold sequence through Observable.Create.
 * Subscribing attaches a local handler to the wrapped TextBox; the handler forwards the argument
 * object to the observer and drops the sender; disposing the subscription detaches that same
 * handler. No sequence ever completes or fails. The wrapped control is the only shared state, and
 * the only required order is subscribe, receive, then dispose.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Data;
using System.Windows.Input;

namespace System.Windows.Controls;

/// <summary>
/// The primary-constructor parameter is captured for the object's whole life and read again on
/// every subscription. It is never null-checked, so a null TextBox only surfaces as a
/// NullReferenceException when a subscription first adds a handler. Declaring the class inside
/// System.Windows.Controls lets TextBox, TextChangedEventArgs, ContextMenuEventArgs and
/// ToolTipEventArgs resolve without imports, along with the System.Windows and System types such as
/// RoutedEventArgs and EventArgs. The four using directives supply only Rx and the input and
/// data-binding argument types.
/// </summary>
internal class RxTextBoxEvents(TextBox data)
{
    /// <summary>
    /// Because the property is expression-bodied, every read calls Observable.Create again and
    /// returns a new observable. Nothing is attached to the TextBox until Subscribe runs the
    /// lambda, so merely reading or storing the property has no effect on the control. Every
    /// property below repeats this lazy, per-subscription shape.
    /// </summary>
    public IObservable<DragEventArgs> DragEnter =>
        Observable
            .Create<DragEventArgs>(
                obs =>
                {
                    // The local function closes over obs, so both conversions of Handler to a
                    // DragEventHandler in one subscription share the same target and method.
                    // Delegate equality then lets the -= at disposal remove exactly the instance
                    // that += added. The sender is discarded, so observers needing the origin must
                    // read e.Source or e.OriginalSource.
                    void Handler(object sender, DragEventArgs e) => obs.OnNext(e);

                    // Attachment happens once per Subscribe call. Two observers on this property
                    // attach two independent handlers, and each raised event reaches both.
                    // Delivery is synchronous inside the event dispatch on the UI thread, so slow
                    // observer code delays input processing.
                    data.DragEnter += Handler;
                    // The returned disposable is the only way this sequence ends; no OnCompleted
                    // or OnError is ever sent, not even when the TextBox unloads. Until disposal,
                    // the TextBox's handler list holds the closure and through it the observer,
                    // keeping everything the observer references alive as long as the control. Rx
                    // runs a Disposable.Create action at most once, so disposing twice detaches
                    // only once.
                    return Disposable.Create(() => data.DragEnter -= Handler);
                }
            );

    /// <summary>
    /// A drag crossing the TextBox normally yields one DragEnter, a run of DragOver values, then
    /// either DragLeave or Drop. Combining these streams tells a caller whether a drag is currently
    /// over the control.
    /// </summary>
    public IObservable<DragEventArgs> DragLeave =>
        Observable
            .Create<DragEventArgs>(
                obs =>
                {
                    void Handler(object sender, DragEventArgs e) => obs.OnNext(e);

                    data.DragLeave += Handler;
                    return Disposable.Create(() => data.DragLeave -= Handler);
                }
            );

    /// <summary>
    /// Observers may set e.Effects to tell the drag source which operations the TextBox accepts.
    /// Because the same DragEventArgs instance is forwarded rather than copied, that assignment is
    /// what WPF reads after the handlers return.
    /// </summary>
    public IObservable<DragEventArgs> DragOver =>
        Observable
            .Create<DragEventArgs>(
                obs =>
                {
                    void Handler(object sender, DragEventArgs e) => obs.OnNext(e);

                    data.DragOver += Handler;
                    return Disposable.Create(() => data.DragOver -= Handler);
                }
            );

    /// <summary>
    /// Drop and the other drag-target events are raised only while the TextBox's AllowDrop is true.
    /// Read the payload from e.Data, checking e.Data.GetDataPresent(DataFormats.Text) before
    /// calling GetData.
    /// </summary>
    public IObservable<DragEventArgs> Drop =>
        Observable
            .Create<DragEventArgs>(
                obs =>
                {
                    void Handler(object sender, DragEventArgs e) => obs.OnNext(e);

                    data.Drop += Handler;
                    return Disposable.Create(() => data.Drop -= Handler);
                }
            );

    /// <summary>
    /// Property-change notifications like this one are plain CLR events, not routed events, so the
    /// argument has no route and no Handled flag. OldValue and NewValue are boxed objects; for
    /// Focusable each is a boxed bool.
    /// </summary>
    public IObservable<DependencyPropertyChangedEventArgs> FocusableChanged =>
        Observable
            .Create<DependencyPropertyChangedEventArgs>(
                obs =>
                {
                    // DependencyPropertyChangedEventArgs is a struct, so OnNext hands each
                    // observer its own copy of the value, while the boxed OldValue and NewValue
                    // inside remain shared references.
                    void Handler(object sender, DependencyPropertyChangedEventArgs e) => obs.OnNext(e);

                    data.FocusableChanged += Handler;
                    return Disposable.Create(() => data.FocusableChanged -= Handler);
                }
            );

    /// <summary>
    /// GiveFeedback is raised on the drag source, so values appear only while a drag started from
    /// this TextBox is in progress. An observer can set e.UseDefaultCursors to false and e.Handled
    /// to true to draw its own cursor.
    /// </summary>
    public IObservable<GiveFeedbackEventArgs> GiveFeedback =>
        Observable
            .Create<GiveFeedbackEventArgs>(
                obs =>
                {
                    void Handler(object sender, GiveFeedbackEventArgs e) => obs.OnNext(e);

                    data.GiveFeedback += Handler;
                    return Disposable.Create(() => data.GiveFeedback -= Handler);
                }
            );

    /// <summary>
    /// GotFocus reports logical focus and bubbles, so e.OriginalSource may name an element other
    /// than the TextBox itself. Keyboard focus has its own stream, GotKeyboardFocus.
    /// </summary>
    public IObservable<RoutedEventArgs> GotFocus =>
        Observable
            .Create<RoutedEventArgs>(
                obs =>
                {
                    void Handler(object sender, RoutedEventArgs e) => obs.OnNext(e);

                    data.GotFocus += Handler;
                    return Disposable.Create(() => data.GotFocus -= Handler);
                }
            );

    /// <summary>
    /// KeyboardFocusChangedEventArgs carries OldFocus and NewFocus. Tabbing from a Button into this
    /// TextBox yields OldFocus as that Button and NewFocus as this TextBox.
    /// </summary>
    public IObservable<KeyboardFocusChangedEventArgs> GotKeyboardFocus =>
        Observable
            .Create<KeyboardFocusChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, KeyboardFocusChangedEventArgs e) => obs.OnNext(e);

                    data.GotKeyboardFocus += Handler;
                    return Disposable.Create(() => data.GotKeyboardFocus -= Handler);
                }
            );

    /// <summary>
    /// Capture streams report the TextBox taking or losing mouse capture, for example through
    /// CaptureMouse. The span between GotMouseCapture and LostMouseCapture is when all mouse input
    /// is routed to this control.
    /// </summary>
    public IObservable<MouseEventArgs> GotMouseCapture =>
        Observable
            .Create<MouseEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseEventArgs e) => obs.OnNext(e);

                    data.GotMouseCapture += Handler;
                    return Disposable.Create(() => data.GotMouseCapture -= Handler);
                }
            );

    /// <summary>
    /// Stylus capture is reported separately from mouse capture, with the pen device available
    /// through e.StylusDevice.
    /// </summary>
    public IObservable<StylusEventArgs> GotStylusCapture =>
        Observable
            .Create<StylusEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusEventArgs e) => obs.OnNext(e);

                    data.GotStylusCapture += Handler;
                    return Disposable.Create(() => data.GotStylusCapture -= Handler);
                }
            );

    /// <summary>
    /// Touch capture is tracked per touch device, and e.TouchDevice identifies which contact
    /// changed. Two fingers captured at once produce two values.
    /// </summary>
    public IObservable<TouchEventArgs> GotTouchCapture =>
        Observable
            .Create<TouchEventArgs>(
                obs =>
                {
                    void Handler(object sender, TouchEventArgs e) => obs.OnNext(e);

                    data.GotTouchCapture += Handler;
                    return Disposable.Create(() => data.GotTouchCapture -= Handler);
                }
            );

    /// <summary>
    /// IsEnabled also follows ancestors. Disabling a containing panel makes this stream emit
    /// OldValue true and NewValue false even though the TextBox's own setting was never touched.
    /// </summary>
    public IObservable<DependencyPropertyChangedEventArgs> IsEnabledChanged =>
        Observable
            .Create<DependencyPropertyChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, DependencyPropertyChangedEventArgs e) => obs.OnNext(e);

                    data.IsEnabledChanged += Handler;
                    return Disposable.Create(() => data.IsEnabledChanged -= Handler);
                }
            );

    /// <summary>
    /// A change of IsHitTestVisible decides whether the TextBox can receive mouse input at all.
    /// Once it turns false, the mouse streams of this class fall silent for pointer activity over
    /// it.
    /// </summary>
    public IObservable<DependencyPropertyChangedEventArgs> IsHitTestVisibleChanged =>
        Observable
            .Create<DependencyPropertyChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, DependencyPropertyChangedEventArgs e) => obs.OnNext(e);

                    data.IsHitTestVisibleChanged += Handler;
                    return Disposable.Create(() => data.IsHitTestVisibleChanged -= Handler);
                }
            );

    /// <summary>
    /// IsKeyboardFocused is true only while the TextBox element itself holds keyboard focus.
    /// </summary>
    public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusedChanged =>
        Observable
            .Create<DependencyPropertyChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, DependencyPropertyChangedEventArgs e) => obs.OnNext(e);

                    data.IsKeyboardFocusedChanged += Handler;
                    return Disposable.Create(() => data.IsKeyboardFocusedChanged -= Handler);
                }
            );

    /// <summary>
    /// IsKeyboardFocusWithin also counts any focused element inside the TextBox, so it changes only
    /// when focus enters or leaves that whole subtree.
    /// </summary>
    public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusWithinChanged =>
        Observable
            .Create<DependencyPropertyChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, DependencyPropertyChangedEventArgs e) => obs.OnNext(e);

                    data.IsKeyboardFocusWithinChanged += Handler;
                    return Disposable.Create(() => data.IsKeyboardFocusWithinChanged -= Handler);
                }
            );

    /// <summary>
    /// IsMouseCaptured turns true only when the TextBox itself is the capture target.
    /// </summary>
    public IObservable<DependencyPropertyChangedEventArgs> IsMouseCapturedChanged =>
        Observable
            .Create<DependencyPropertyChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, DependencyPropertyChangedEventArgs e) => obs.OnNext(e);

                    data.IsMouseCapturedChanged += Handler;
                    return Disposable.Create(() => data.IsMouseCapturedChanged -= Handler);
                }
            );

    /// <summary>
    /// The Within variants turn true when the TextBox or any element inside it holds the capture,
    /// and they change only when that subtree as a whole gains or loses it.
    /// </summary>
    public IObservable<DependencyPropertyChangedEventArgs> IsMouseCaptureWithinChanged =>
        Observable
            .Create<DependencyPropertyChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, DependencyPropertyChangedEventArgs e) => obs.OnNext(e);

                    data.IsMouseCaptureWithinChanged += Handler;
                    return Disposable.Create(() => data.IsMouseCaptureWithinChanged -= Handler);
                }
            );

    /// <summary>
    /// IsMouseDirectlyOver is true only while the TextBox is the topmost hit-test element under the
    /// pointer, not while the pointer is over an element inside it.
    /// </summary>
    public IObservable<DependencyPropertyChangedEventArgs> IsMouseDirectlyOverChanged =>
        Observable
            .Create<DependencyPropertyChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, DependencyPropertyChangedEventArgs e) => obs.OnNext(e);

                    data.IsMouseDirectlyOverChanged += Handler;
                    return Disposable.Create(() => data.IsMouseDirectlyOverChanged -= Handler);
                }
            );

    public IObservable<DependencyPropertyChangedEventArgs> IsStylusCapturedChanged =>
        Observable
            .Create<DependencyPropertyChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, DependencyPropertyChangedEventArgs e) => obs.OnNext(e);

                    data.IsStylusCapturedChanged += Handler;
                    return Disposable.Create(() => data.IsStylusCapturedChanged -= Handler);
                }
            );

    public IObservable<DependencyPropertyChangedEventArgs> IsStylusCaptureWithinChanged =>
        Observable
            .Create<DependencyPropertyChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, DependencyPropertyChangedEventArgs e) => obs.OnNext(e);

                    data.IsStylusCaptureWithinChanged += Handler;
                    return Disposable.Create(() => data.IsStylusCaptureWithinChanged -= Handler);
                }
            );

    public IObservable<DependencyPropertyChangedEventArgs> IsStylusDirectlyOverChanged =>
        Observable
            .Create<DependencyPropertyChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, DependencyPropertyChangedEventArgs e) => obs.OnNext(e);

                    data.IsStylusDirectlyOverChanged += Handler;
                    return Disposable.Create(() => data.IsStylusDirectlyOverChanged -= Handler);
                }
            );

    /// <summary>
    /// IsVisible combines the TextBox's own Visibility with its ancestors' and with whether it sits
    /// in a displayed tree. Collapsing a parent or removing the TextBox from its window both emit
    /// NewValue false.
    /// </summary>
    public IObservable<DependencyPropertyChangedEventArgs> IsVisibleChanged =>
        Observable
            .Create<DependencyPropertyChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, DependencyPropertyChangedEventArgs e) => obs.OnNext(e);

                    data.IsVisibleChanged += Handler;
                    return Disposable.Create(() => data.IsVisibleChanged -= Handler);
                }
            );

    /// <summary>
    /// KeyDown fires again for each auto-repeat while a key is held, with e.IsRepeat true after the
    /// first. With Alt, e.Key is Key.System and the real key is in e.SystemKey, so Alt+F gives
    /// Key.System with SystemKey Key.F.
    /// </summary>
    public IObservable<KeyEventArgs> KeyDown =>
        Observable
            .Create<KeyEventArgs>(
                obs =>
                {
                    void Handler(object sender, KeyEventArgs e) => obs.OnNext(e);

                    data.KeyDown += Handler;
                    return Disposable.Create(() => data.KeyDown -= Handler);
                }
            );

    /// <summary>
    /// KeyUp has no auto-repeat: holding and then releasing a key gives many KeyDown values but one
    /// KeyUp.
    /// </summary>
    public IObservable<KeyEventArgs> KeyUp =>
        Observable
            .Create<KeyEventArgs>(
                obs =>
                {
                    void Handler(object sender, KeyEventArgs e) => obs.OnNext(e);

                    data.KeyUp += Handler;
                    return Disposable.Create(() => data.KeyUp -= Handler);
                }
            );

    /// <summary>
    /// LayoutUpdated is a CLR event raised after any layout pass, not only passes that change this
    /// TextBox, so it can emit very often. Its EventArgs carries no data and is usable only as a
    /// tick.
    /// </summary>
    public IObservable<EventArgs> LayoutUpdated =>
        Observable
            .Create<EventArgs>(
                obs =>
                {
                    void Handler(object sender, EventArgs e) => obs.OnNext(e);

                    data.LayoutUpdated += Handler;
                    return Disposable.Create(() => data.LayoutUpdated -= Handler);
                }
            );

    /// <summary>
    /// Logical and keyboard focus can differ. Moving keyboard focus into a menu may leave logical
    /// focus on the TextBox, so this stream emits nothing then.
    /// </summary>
    public IObservable<RoutedEventArgs> LostFocus =>
        Observable
            .Create<RoutedEventArgs>(
                obs =>
                {
                    void Handler(object sender, RoutedEventArgs e) => obs.OnNext(e);

                    data.LostFocus += Handler;
                    return Disposable.Create(() => data.LostFocus -= Handler);
                }
            );

    /// <summary>
    /// LostKeyboardFocus fires as keyboard focus moves elsewhere, including to another window.
    /// e.NewFocus says where it went.
    /// </summary>
    public IObservable<KeyboardFocusChangedEventArgs> LostKeyboardFocus =>
        Observable
            .Create<KeyboardFocusChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, KeyboardFocusChangedEventArgs e) => obs.OnNext(e);

                    data.LostKeyboardFocus += Handler;
                    return Disposable.Create(() => data.LostKeyboardFocus -= Handler);
                }
            );

    public IObservable<MouseEventArgs> LostMouseCapture =>
        Observable
            .Create<MouseEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseEventArgs e) => obs.OnNext(e);

                    data.LostMouseCapture += Handler;
                    return Disposable.Create(() => data.LostMouseCapture -= Handler);
                }
            );

    /// <summary>
    /// Paired with GotStylusCapture, this brackets the time the pen's input is routed to this
    /// control.
    /// </summary>
    public IObservable<StylusEventArgs> LostStylusCapture =>
        Observable
            .Create<StylusEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusEventArgs e) => obs.OnNext(e);

                    data.LostStylusCapture += Handler;
                    return Disposable.Create(() => data.LostStylusCapture -= Handler);
                }
            );

    public IObservable<TouchEventArgs> LostTouchCapture =>
        Observable
            .Create<TouchEventArgs>(
                obs =>
                {
                    void Handler(object sender, TouchEventArgs e) => obs.OnNext(e);

                    data.LostTouchCapture += Handler;
                    return Disposable.Create(() => data.LostTouchCapture -= Handler);
                }
            );

    /// <summary>
    /// ManipulationBoundaryFeedback is raised when a manipulation pushes past a container's
    /// boundary. e.BoundaryFeedback holds the excess movement.
    /// </summary>
    public IObservable<ManipulationBoundaryFeedbackEventArgs> ManipulationBoundaryFeedback =>
        Observable
            .Create<ManipulationBoundaryFeedbackEventArgs>(
                obs =>
                {
                    void Handler(object sender, ManipulationBoundaryFeedbackEventArgs e) => obs.OnNext(e);

                    data.ManipulationBoundaryFeedback += Handler;
                    return Disposable.Create(() => data.ManipulationBoundaryFeedback -= Handler);
                }
            );

    /// <summary>
    /// e.TotalManipulation holds the cumulative translation, scale and rotation. A drag 50 px right
    /// then 20 px left ends with a total X translation of 30 px.
    /// </summary>
    public IObservable<ManipulationCompletedEventArgs> ManipulationCompleted =>
        Observable
            .Create<ManipulationCompletedEventArgs>(
                obs =>
                {
                    void Handler(object sender, ManipulationCompletedEventArgs e) => obs.OnNext(e);

                    data.ManipulationCompleted += Handler;
                    return Disposable.Create(() => data.ManipulationCompleted -= Handler);
                }
            );

    /// <summary>
    /// Each value carries e.DeltaManipulation, the change since the previous delta, and
    /// e.CumulativeManipulation, the sum since the start. e.IsInertial is true for deltas produced
    /// after the fingers lift.
    /// </summary>
    public IObservable<ManipulationDeltaEventArgs> ManipulationDelta =>
        Observable
            .Create<ManipulationDeltaEventArgs>(
                obs =>
                {
                    void Handler(object sender, ManipulationDeltaEventArgs e) => obs.OnNext(e);

                    data.ManipulationDelta += Handler;
                    return Disposable.Create(() => data.ManipulationDelta -= Handler);
                }
            );

    /// <summary>
    /// Observers set deceleration values here, such as e.TranslationBehavior.DesiredDeceleration,
    /// which control how long inertial deltas continue.
    /// </summary>
    public IObservable<ManipulationInertiaStartingEventArgs> ManipulationInertiaStarting =>
        Observable
            .Create<ManipulationInertiaStartingEventArgs>(
                obs =>
                {
                    void Handler(object sender, ManipulationInertiaStartingEventArgs e) => obs.OnNext(e);

                    data.ManipulationInertiaStarting += Handler;
                    return Disposable.Create(() => data.ManipulationInertiaStarting -= Handler);
                }
            );

    public IObservable<ManipulationStartedEventArgs> ManipulationStarted =>
        Observable
            .Create<ManipulationStartedEventArgs>(
                obs =>
                {
                    void Handler(object sender, ManipulationStartedEventArgs e) => obs.OnNext(e);

                    data.ManipulationStarted += Handler;
                    return Disposable.Create(() => data.ManipulationStarted -= Handler);
                }
            );

    /// <summary>
    /// Manipulation streams emit only while IsManipulationEnabled is true on the TextBox. Values
    /// arrive in the order Starting, Started, repeated Delta, optionally InertiaStarting with
    /// further deltas, then Completed. Starting is where e.ManipulationContainer and e.Mode can be
    /// set.
    /// </summary>
    public IObservable<ManipulationStartingEventArgs> ManipulationStarting =>
        Observable
            .Create<ManipulationStartingEventArgs>(
                obs =>
                {
                    void Handler(object sender, ManipulationStartingEventArgs e) => obs.OnNext(e);

                    data.ManipulationStarting += Handler;
                    return Disposable.Create(() => data.ManipulationStarting -= Handler);
                }
            );

    /// <summary>
    /// MouseDown covers every button: e.ChangedButton names the one pressed, and e.ClickCount
    /// counts rapid presses. A double click therefore arrives as two values, with ClickCount 1 then
    /// 2.
    /// </summary>
    public IObservable<MouseButtonEventArgs> MouseDown =>
        Observable
            .Create<MouseButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseButtonEventArgs e) => obs.OnNext(e);

                    data.MouseDown += Handler;
                    return Disposable.Create(() => data.MouseDown -= Handler);
                }
            );

    /// <summary>
    /// MouseEnter and MouseLeave are direct routed events raised only on the TextBox, never
    /// tunnelled or bubbled. They come in pairs as the pointer crosses its bounds.
    /// </summary>
    public IObservable<MouseEventArgs> MouseEnter =>
        Observable
            .Create<MouseEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseEventArgs e) => obs.OnNext(e);

                    data.MouseEnter += Handler;
                    return Disposable.Create(() => data.MouseEnter -= Handler);
                }
            );

    public IObservable<MouseEventArgs> MouseLeave =>
        Observable
            .Create<MouseEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseEventArgs e) => obs.OnNext(e);

                    data.MouseLeave += Handler;
                    return Disposable.Create(() => data.MouseLeave -= Handler);
                }
            );

    /// <summary>
    /// TextBox marks left-button presses handled while it places the caret and begins a selection.
    /// In ordinary use this stream therefore sees few clicks inside the text area; the Preview
    /// variants see them first.
    /// </summary>
    public IObservable<MouseButtonEventArgs> MouseLeftButtonDown =>
        Observable
            .Create<MouseButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseButtonEventArgs e) => obs.OnNext(e);

                    data.MouseLeftButtonDown += Handler;
                    return Disposable.Create(() => data.MouseLeftButtonDown -= Handler);
                }
            );

    public IObservable<MouseButtonEventArgs> MouseLeftButtonUp =>
        Observable
            .Create<MouseButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseButtonEventArgs e) => obs.OnNext(e);

                    data.MouseLeftButtonUp += Handler;
                    return Disposable.Create(() => data.MouseLeftButtonUp -= Handler);
                }
            );

    /// <summary>
    /// e.GetPosition converts the pointer location into a chosen element's coordinates. Passing the
    /// TextBox gives (0,0) at its top-left corner and (ActualWidth, ActualHeight) at its
    /// bottom-right.
    /// </summary>
    public IObservable<MouseEventArgs> MouseMove =>
        Observable
            .Create<MouseEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseEventArgs e) => obs.OnNext(e);

                    data.MouseMove += Handler;
                    return Disposable.Create(() => data.MouseMove -= Handler);
                }
            );

    public IObservable<MouseButtonEventArgs> MouseRightButtonDown =>
        Observable
            .Create<MouseButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseButtonEventArgs e) => obs.OnNext(e);

                    data.MouseRightButtonDown += Handler;
                    return Disposable.Create(() => data.MouseRightButtonDown -= Handler);
                }
            );

    /// <summary>
    /// Right-button release is also where the TextBox's context menu is requested, so
    /// ContextMenuOpening values usually follow this one.
    /// </summary>
    public IObservable<MouseButtonEventArgs> MouseRightButtonUp =>
        Observable
            .Create<MouseButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseButtonEventArgs e) => obs.OnNext(e);

                    data.MouseRightButtonUp += Handler;
                    return Disposable.Create(() => data.MouseRightButtonUp -= Handler);
                }
            );

    public IObservable<MouseButtonEventArgs> MouseUp =>
        Observable
            .Create<MouseButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseButtonEventArgs e) => obs.OnNext(e);

                    data.MouseUp += Handler;
                    return Disposable.Create(() => data.MouseUp -= Handler);
                }
            );

    /// <summary>
    /// e.Delta is the signed wheel rotation; on a standard wheel one notch reports 120, positive
    /// when rolled away from the user. Select(e =&gt; e.Delta / 120) turns a roll reporting 360
    /// into 3. A high-resolution wheel reporting 40 becomes 0 under that integer division.
    /// </summary>
    public IObservable<MouseWheelEventArgs> MouseWheel =>
        Observable
            .Create<MouseWheelEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseWheelEventArgs e) => obs.OnNext(e);

                    data.MouseWheel += Handler;
                    return Disposable.Create(() => data.MouseWheel -= Handler);
                }
            );

    /// <summary>
    /// Preview streams follow the tunnelling half of each routed event, from the window down to the
    /// TextBox, so they fire before their bubbling counterparts. Setting e.Handled here stops the
    /// matching bubbling handlers that were added with +=.
    /// </summary>
    public IObservable<DragEventArgs> PreviewDragEnter =>
        Observable
            .Create<DragEventArgs>(
                obs =>
                {
                    void Handler(object sender, DragEventArgs e) => obs.OnNext(e);

                    data.PreviewDragEnter += Handler;
                    return Disposable.Create(() => data.PreviewDragEnter -= Handler);
                }
            );

    public IObservable<DragEventArgs> PreviewDragLeave =>
        Observable
            .Create<DragEventArgs>(
                obs =>
                {
                    void Handler(object sender, DragEventArgs e) => obs.OnNext(e);

                    data.PreviewDragLeave += Handler;
                    return Disposable.Create(() => data.PreviewDragLeave -= Handler);
                }
            );

    public IObservable<DragEventArgs> PreviewDragOver =>
        Observable
            .Create<DragEventArgs>(
                obs =>
                {
                    void Handler(object sender, DragEventArgs e) => obs.OnNext(e);

                    data.PreviewDragOver += Handler;
                    return Disposable.Create(() => data.PreviewDragOver -= Handler);
                }
            );

    /// <summary>
    /// TextBox runs its own drop handling on the bubbling events. Accepting data it would refuse,
    /// such as a file list, is done here and in PreviewDragOver by setting e.Effects and e.Handled.
    /// </summary>
    public IObservable<DragEventArgs> PreviewDrop =>
        Observable
            .Create<DragEventArgs>(
                obs =>
                {
                    void Handler(object sender, DragEventArgs e) => obs.OnNext(e);

                    data.PreviewDrop += Handler;
                    return Disposable.Create(() => data.PreviewDrop -= Handler);
                }
            );

    /// <summary>
    /// The tunnelling GiveFeedback, like its bubbling form, emits only while this TextBox is the
    /// source of a drag.
    /// </summary>
    public IObservable<GiveFeedbackEventArgs> PreviewGiveFeedback =>
        Observable
            .Create<GiveFeedbackEventArgs>(
                obs =>
                {
                    void Handler(object sender, GiveFeedbackEventArgs e) => obs.OnNext(e);

                    data.PreviewGiveFeedback += Handler;
                    return Disposable.Create(() => data.PreviewGiveFeedback -= Handler);
                }
            );

    /// <summary>
    /// Setting e.Handled in PreviewGotKeyboardFocus or PreviewLostKeyboardFocus cancels the focus
    /// change. A cancelled change is never reported by GotKeyboardFocus or LostKeyboardFocus.
    /// </summary>
    public IObservable<KeyboardFocusChangedEventArgs> PreviewGotKeyboardFocus =>
        Observable
            .Create<KeyboardFocusChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, KeyboardFocusChangedEventArgs e) => obs.OnNext(e);

                    data.PreviewGotKeyboardFocus += Handler;
                    return Disposable.Create(() => data.PreviewGotKeyboardFocus -= Handler);
                }
            );

    /// <summary>
    /// PreviewKeyDown sees keys before TextBox acts on them, and setting e.Handled blocks that
    /// action. An observer that handles Key.Back keeps the character before the caret.
    /// </summary>
    public IObservable<KeyEventArgs> PreviewKeyDown =>
        Observable
            .Create<KeyEventArgs>(
                obs =>
                {
                    void Handler(object sender, KeyEventArgs e) => obs.OnNext(e);

                    data.PreviewKeyDown += Handler;
                    return Disposable.Create(() => data.PreviewKeyDown -= Handler);
                }
            );

    public IObservable<KeyEventArgs> PreviewKeyUp =>
        Observable
            .Create<KeyEventArgs>(
                obs =>
                {
                    void Handler(object sender, KeyEventArgs e) => obs.OnNext(e);

                    data.PreviewKeyUp += Handler;
                    return Disposable.Create(() => data.PreviewKeyUp -= Handler);
                }
            );

    /// <summary>
    /// e.NewFocus is the element about to receive focus, so a validator can cancel only for chosen
    /// destinations.
    /// </summary>
    public IObservable<KeyboardFocusChangedEventArgs> PreviewLostKeyboardFocus =>
        Observable
            .Create<KeyboardFocusChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, KeyboardFocusChangedEventArgs e) => obs.OnNext(e);

                    data.PreviewLostKeyboardFocus += Handler;
                    return Disposable.Create(() => data.PreviewLostKeyboardFocus -= Handler);
                }
            );

    /// <summary>
    /// PreviewMouseDown reaches observers before the TextBox's caret and selection handling, which
    /// makes it a reliable source for clicks inside the text area.
    /// </summary>
    public IObservable<MouseButtonEventArgs> PreviewMouseDown =>
        Observable
            .Create<MouseButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseButtonEventArgs e) => obs.OnNext(e);

                    data.PreviewMouseDown += Handler;
                    return Disposable.Create(() => data.PreviewMouseDown -= Handler);
                }
            );

    public IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonDown =>
        Observable
            .Create<MouseButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseButtonEventArgs e) => obs.OnNext(e);

                    data.PreviewMouseLeftButtonDown += Handler;
                    return Disposable.Create(() => data.PreviewMouseLeftButtonDown -= Handler);
                }
            );

    public IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonUp =>
        Observable
            .Create<MouseButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseButtonEventArgs e) => obs.OnNext(e);

                    data.PreviewMouseLeftButtonUp += Handler;
                    return Disposable.Create(() => data.PreviewMouseLeftButtonUp -= Handler);
                }
            );

    public IObservable<MouseEventArgs> PreviewMouseMove =>
        Observable
            .Create<MouseEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseEventArgs e) => obs.OnNext(e);

                    data.PreviewMouseMove += Handler;
                    return Disposable.Create(() => data.PreviewMouseMove -= Handler);
                }
            );

    public IObservable<MouseButtonEventArgs> PreviewMouseRightButtonDown =>
        Observable
            .Create<MouseButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseButtonEventArgs e) => obs.OnNext(e);

                    data.PreviewMouseRightButtonDown += Handler;
                    return Disposable.Create(() => data.PreviewMouseRightButtonDown -= Handler);
                }
            );

    public IObservable<MouseButtonEventArgs> PreviewMouseRightButtonUp =>
        Observable
            .Create<MouseButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseButtonEventArgs e) => obs.OnNext(e);

                    data.PreviewMouseRightButtonUp += Handler;
                    return Disposable.Create(() => data.PreviewMouseRightButtonUp -= Handler);
                }
            );

    public IObservable<MouseButtonEventArgs> PreviewMouseUp =>
        Observable
            .Create<MouseButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseButtonEventArgs e) => obs.OnNext(e);

                    data.PreviewMouseUp += Handler;
                    return Disposable.Create(() => data.PreviewMouseUp -= Handler);
                }
            );

    public IObservable<MouseWheelEventArgs> PreviewMouseWheel =>
        Observable
            .Create<MouseWheelEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseWheelEventArgs e) => obs.OnNext(e);

                    data.PreviewMouseWheel += Handler;
                    return Disposable.Create(() => data.PreviewMouseWheel -= Handler);
                }
            );

    /// <summary>
    /// While this TextBox is a drag source, the drag loop polls repeatedly; this tunnelling form
    /// runs before QueryContinueDrag for each poll.
    /// </summary>
    public IObservable<QueryContinueDragEventArgs> PreviewQueryContinueDrag =>
        Observable
            .Create<QueryContinueDragEventArgs>(
                obs =>
                {
                    void Handler(object sender, QueryContinueDragEventArgs e) => obs.OnNext(e);

                    data.PreviewQueryContinueDrag += Handler;
                    return Disposable.Create(() => data.PreviewQueryContinueDrag -= Handler);
                }
            );

    /// <summary>
    /// Stylus button streams carry e.StylusButton, identifying which barrel button changed state.
    /// </summary>
    public IObservable<StylusButtonEventArgs> PreviewStylusButtonDown =>
        Observable
            .Create<StylusButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusButtonEventArgs e) => obs.OnNext(e);

                    data.PreviewStylusButtonDown += Handler;
                    return Disposable.Create(() => data.PreviewStylusButtonDown -= Handler);
                }
            );

    public IObservable<StylusButtonEventArgs> PreviewStylusButtonUp =>
        Observable
            .Create<StylusButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusButtonEventArgs e) => obs.OnNext(e);

                    data.PreviewStylusButtonUp += Handler;
                    return Disposable.Create(() => data.PreviewStylusButtonUp -= Handler);
                }
            );

    /// <summary>
    /// StylusDownEventArgs adds e.TapCount, which counts quick successive taps the way ClickCount
    /// does for the mouse.
    /// </summary>
    public IObservable<StylusDownEventArgs> PreviewStylusDown =>
        Observable
            .Create<StylusDownEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusDownEventArgs e) => obs.OnNext(e);

                    data.PreviewStylusDown += Handler;
                    return Disposable.Create(() => data.PreviewStylusDown -= Handler);
                }
            );

    /// <summary>
    /// In-air moves report pen motion while it hovers within detection range without touching the
    /// surface.
    /// </summary>
    public IObservable<StylusEventArgs> PreviewStylusInAirMove =>
        Observable
            .Create<StylusEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusEventArgs e) => obs.OnNext(e);

                    data.PreviewStylusInAirMove += Handler;
                    return Disposable.Create(() => data.PreviewStylusInAirMove -= Handler);
                }
            );

    public IObservable<StylusEventArgs> PreviewStylusInRange =>
        Observable
            .Create<StylusEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusEventArgs e) => obs.OnNext(e);

                    data.PreviewStylusInRange += Handler;
                    return Disposable.Create(() => data.PreviewStylusInRange -= Handler);
                }
            );

    public IObservable<StylusEventArgs> PreviewStylusMove =>
        Observable
            .Create<StylusEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusEventArgs e) => obs.OnNext(e);

                    data.PreviewStylusMove += Handler;
                    return Disposable.Create(() => data.PreviewStylusMove -= Handler);
                }
            );

    public IObservable<StylusEventArgs> PreviewStylusOutOfRange =>
        Observable
            .Create<StylusEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusEventArgs e) => obs.OnNext(e);

                    data.PreviewStylusOutOfRange += Handler;
                    return Disposable.Create(() => data.PreviewStylusOutOfRange -= Handler);
                }
            );

    /// <summary>
    /// e.SystemGesture names the recognised gesture, such as Tap, RightTap, Drag or HoldEnter.
    /// </summary>
    public IObservable<StylusSystemGestureEventArgs> PreviewStylusSystemGesture =>
        Observable
            .Create<StylusSystemGestureEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusSystemGestureEventArgs e) => obs.OnNext(e);

                    data.PreviewStylusSystemGesture += Handler;
                    return Disposable.Create(() => data.PreviewStylusSystemGesture -= Handler);
                }
            );

    public IObservable<StylusEventArgs> PreviewStylusUp =>
        Observable
            .Create<StylusEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusEventArgs e) => obs.OnNext(e);

                    data.PreviewStylusUp += Handler;
                    return Disposable.Create(() => data.PreviewStylusUp -= Handler);
                }
            );

    /// <summary>
    /// PreviewTextInput delivers composed characters in e.Text before TextBox inserts them. An
    /// observer that sets e.Handled when e.Text is not a digit makes typing 'a' change nothing
    /// while '7' still enters. Pasted text does not arrive through this event.
    /// </summary>
    public IObservable<TextCompositionEventArgs> PreviewTextInput =>
        Observable
            .Create<TextCompositionEventArgs>(
                obs =>
                {
                    void Handler(object sender, TextCompositionEventArgs e) => obs.OnNext(e);

                    data.PreviewTextInput += Handler;
                    return Disposable.Create(() => data.PreviewTextInput -= Handler);
                }
            );

    /// <summary>
    /// Touch streams give e.TouchDevice for identity and e.GetTouchPoint(element) for position.
    /// Each finger produces its own Down, Move and Up sequence, so grouping by e.TouchDevice.Id
    /// separates simultaneous contacts.
    /// </summary>
    public IObservable<TouchEventArgs> PreviewTouchDown =>
        Observable
            .Create<TouchEventArgs>(
                obs =>
                {
                    void Handler(object sender, TouchEventArgs e) => obs.OnNext(e);

                    data.PreviewTouchDown += Handler;
                    return Disposable.Create(() => data.PreviewTouchDown -= Handler);
                }
            );

    public IObservable<TouchEventArgs> PreviewTouchMove =>
        Observable
            .Create<TouchEventArgs>(
                obs =>
                {
                    void Handler(object sender, TouchEventArgs e) => obs.OnNext(e);

                    data.PreviewTouchMove += Handler;
                    return Disposable.Create(() => data.PreviewTouchMove -= Handler);
                }
            );

    public IObservable<TouchEventArgs> PreviewTouchUp =>
        Observable
            .Create<TouchEventArgs>(
                obs =>
                {
                    void Handler(object sender, TouchEventArgs e) => obs.OnNext(e);

                    data.PreviewTouchUp += Handler;
                    return Disposable.Create(() => data.PreviewTouchUp -= Handler);
                }
            );

    /// <summary>
    /// Setting e.Action to DragAction.Cancel ends the drag from this source. e.EscapePressed and
    /// e.KeyStates show the current keyboard and mouse-button state.
    /// </summary>
    public IObservable<QueryContinueDragEventArgs> QueryContinueDrag =>
        Observable
            .Create<QueryContinueDragEventArgs>(
                obs =>
                {
                    void Handler(object sender, QueryContinueDragEventArgs e) => obs.OnNext(e);

                    data.QueryContinueDrag += Handler;
                    return Disposable.Create(() => data.QueryContinueDrag -= Handler);
                }
            );

    /// <summary>
    /// Assigning e.Cursor and setting e.Handled overrides the pointer shape the TextBox would
    /// otherwise show over itself.
    /// </summary>
    public IObservable<QueryCursorEventArgs> QueryCursor =>
        Observable
            .Create<QueryCursorEventArgs>(
                obs =>
                {
                    void Handler(object sender, QueryCursorEventArgs e) => obs.OnNext(e);

                    data.QueryCursor += Handler;
                    return Disposable.Create(() => data.QueryCursor -= Handler);
                }
            );

    public IObservable<StylusButtonEventArgs> StylusButtonDown =>
        Observable
            .Create<StylusButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusButtonEventArgs e) => obs.OnNext(e);

                    data.StylusButtonDown += Handler;
                    return Disposable.Create(() => data.StylusButtonDown -= Handler);
                }
            );

    public IObservable<StylusButtonEventArgs> StylusButtonUp =>
        Observable
            .Create<StylusButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusButtonEventArgs e) => obs.OnNext(e);

                    data.StylusButtonUp += Handler;
                    return Disposable.Create(() => data.StylusButtonUp -= Handler);
                }
            );

    public IObservable<StylusDownEventArgs> StylusDown =>
        Observable
            .Create<StylusDownEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusDownEventArgs e) => obs.OnNext(e);

                    data.StylusDown += Handler;
                    return Disposable.Create(() => data.StylusDown -= Handler);
                }
            );

    /// <summary>
    /// StylusEnter and StylusLeave are paired notifications raised only on the TextBox as the pen
    /// crosses its bounds.
    /// </summary>
    public IObservable<StylusEventArgs> StylusEnter =>
        Observable
            .Create<StylusEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusEventArgs e) => obs.OnNext(e);

                    data.StylusEnter += Handler;
                    return Disposable.Create(() => data.StylusEnter -= Handler);
                }
            );

    public IObservable<StylusEventArgs> StylusInAirMove =>
        Observable
            .Create<StylusEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusEventArgs e) => obs.OnNext(e);

                    data.StylusInAirMove += Handler;
                    return Disposable.Create(() => data.StylusInAirMove -= Handler);
                }
            );

    /// <summary>
    /// In-range and out-of-range mark when the pen comes close enough to be detected and when it
    /// moves away, independent of touching the surface.
    /// </summary>
    public IObservable<StylusEventArgs> StylusInRange =>
        Observable
            .Create<StylusEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusEventArgs e) => obs.OnNext(e);

                    data.StylusInRange += Handler;
                    return Disposable.Create(() => data.StylusInRange -= Handler);
                }
            );

    public IObservable<StylusEventArgs> StylusLeave =>
        Observable
            .Create<StylusEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusEventArgs e) => obs.OnNext(e);

                    data.StylusLeave += Handler;
                    return Disposable.Create(() => data.StylusLeave -= Handler);
                }
            );

    public IObservable<StylusEventArgs> StylusMove =>
        Observable
            .Create<StylusEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusEventArgs e) => obs.OnNext(e);

                    data.StylusMove += Handler;
                    return Disposable.Create(() => data.StylusMove -= Handler);
                }
            );

    public IObservable<StylusEventArgs> StylusOutOfRange =>
        Observable
            .Create<StylusEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusEventArgs e) => obs.OnNext(e);

                    data.StylusOutOfRange += Handler;
                    return Disposable.Create(() => data.StylusOutOfRange -= Handler);
                }
            );

    /// <summary>
    /// Bubbling system gestures arrive after PreviewStylusSystemGesture and after any handling it
    /// allowed.
    /// </summary>
    public IObservable<StylusSystemGestureEventArgs> StylusSystemGesture =>
        Observable
            .Create<StylusSystemGestureEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusSystemGestureEventArgs e) => obs.OnNext(e);

                    data.StylusSystemGesture += Handler;
                    return Disposable.Create(() => data.StylusSystemGesture -= Handler);
                }
            );

    public IObservable<StylusEventArgs> StylusUp =>
        Observable
            .Create<StylusEventArgs>(
                obs =>
                {
                    void Handler(object sender, StylusEventArgs e) => obs.OnNext(e);

                    data.StylusUp += Handler;
                    return Disposable.Create(() => data.StylusUp -= Handler);
                }
            );

    /// <summary>
    /// TextBox handles TextInput while inserting typed characters, so ordinary typing rarely
    /// produces values here. PreviewTextInput sees each character.
    /// </summary>
    public IObservable<TextCompositionEventArgs> TextInput =>
        Observable
            .Create<TextCompositionEventArgs>(
                obs =>
                {
                    void Handler(object sender, TextCompositionEventArgs e) => obs.OnNext(e);

                    data.TextInput += Handler;
                    return Disposable.Create(() => data.TextInput -= Handler);
                }
            );

    public IObservable<TouchEventArgs> TouchDown =>
        Observable
            .Create<TouchEventArgs>(
                obs =>
                {
                    void Handler(object sender, TouchEventArgs e) => obs.OnNext(e);

                    data.TouchDown += Handler;
                    return Disposable.Create(() => data.TouchDown -= Handler);
                }
            );

    /// <summary>
    /// TouchEnter and TouchLeave bracket the time a contact is over the TextBox, one pair per
    /// finger.
    /// </summary>
    public IObservable<TouchEventArgs> TouchEnter =>
        Observable
            .Create<TouchEventArgs>(
                obs =>
                {
                    void Handler(object sender, TouchEventArgs e) => obs.OnNext(e);

                    data.TouchEnter += Handler;
                    return Disposable.Create(() => data.TouchEnter -= Handler);
                }
            );

    public IObservable<TouchEventArgs> TouchLeave =>
        Observable
            .Create<TouchEventArgs>(
                obs =>
                {
                    void Handler(object sender, TouchEventArgs e) => obs.OnNext(e);

                    data.TouchLeave += Handler;
                    return Disposable.Create(() => data.TouchLeave -= Handler);
                }
            );

    public IObservable<TouchEventArgs> TouchMove =>
        Observable
            .Create<TouchEventArgs>(
                obs =>
                {
                    void Handler(object sender, TouchEventArgs e) => obs.OnNext(e);

                    data.TouchMove += Handler;
                    return Disposable.Create(() => data.TouchMove -= Handler);
                }
            );

    public IObservable<TouchEventArgs> TouchUp =>
        Observable
            .Create<TouchEventArgs>(
                obs =>
                {
                    void Handler(object sender, TouchEventArgs e) => obs.OnNext(e);

                    data.TouchUp += Handler;
                    return Disposable.Create(() => data.TouchUp -= Handler);
                }
            );

    /// <summary>
    /// Paired with ContextMenuOpening, this brackets the time the TextBox's context menu is shown.
    /// </summary>
    public IObservable<ContextMenuEventArgs> ContextMenuClosing =>
        Observable
            .Create<ContextMenuEventArgs>(
                obs =>
                {
                    void Handler(object sender, ContextMenuEventArgs e) => obs.OnNext(e);

                    data.ContextMenuClosing += Handler;
                    return Disposable.Create(() => data.ContextMenuClosing -= Handler);
                }
            );

    /// <summary>
    /// Setting e.Handled here stops the menu from opening. e.CursorLeft and e.CursorTop give the
    /// position where it was requested.
    /// </summary>
    public IObservable<ContextMenuEventArgs> ContextMenuOpening =>
        Observable
            .Create<ContextMenuEventArgs>(
                obs =>
                {
                    void Handler(object sender, ContextMenuEventArgs e) => obs.OnNext(e);

                    data.ContextMenuOpening += Handler;
                    return Disposable.Create(() => data.ContextMenuOpening -= Handler);
                }
            );

    /// <summary>
    /// DataContextChanged also fires when an ancestor's DataContext changes and the TextBox
    /// inherits it. OldValue and NewValue hold the previous and new context objects.
    /// </summary>
    public IObservable<DependencyPropertyChangedEventArgs> DataContextChanged =>
        Observable
            .Create<DependencyPropertyChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, DependencyPropertyChangedEventArgs e) => obs.OnNext(e);

                    data.DataContextChanged += Handler;
                    return Disposable.Create(() => data.DataContextChanged -= Handler);
                }
            );

    /// <summary>
    /// Initialized is raised once, and this observable does not replay it. Subscribing after the
    /// TextBox has initialized produces no value.
    /// </summary>
    public IObservable<EventArgs> Initialized =>
        Observable
            .Create<EventArgs>(
                obs =>
                {
                    void Handler(object sender, EventArgs e) => obs.OnNext(e);

                    data.Initialized += Handler;
                    return Disposable.Create(() => data.Initialized -= Handler);
                }
            );

    /// <summary>
    /// Loaded and Unloaded can each fire more than once, for example when the TextBox is removed
    /// from a tree and added back. Treating Loaded as a one-time signal requires Take(1).
    /// </summary>
    public IObservable<RoutedEventArgs> Loaded =>
        Observable
            .Create<RoutedEventArgs>(
                obs =>
                {
                    void Handler(object sender, RoutedEventArgs e) => obs.OnNext(e);

                    data.Loaded += Handler;
                    return Disposable.Create(() => data.Loaded -= Handler);
                }
            );

    /// <summary>
    /// e.TargetObject and e.TargetRect give the element and area asking to be scrolled into view.
    /// Setting e.Handled stops enclosing scroll viewers from acting on the request.
    /// </summary>
    public IObservable<RequestBringIntoViewEventArgs> RequestBringIntoView =>
        Observable
            .Create<RequestBringIntoViewEventArgs>(
                obs =>
                {
                    void Handler(object sender, RequestBringIntoViewEventArgs e) => obs.OnNext(e);

                    data.RequestBringIntoView += Handler;
                    return Disposable.Create(() => data.RequestBringIntoView -= Handler);
                }
            );

    /// <summary>
    /// A TextBox widening from 100 to 120 while its height stays 23 gives PreviousSize 100×23,
    /// NewSize 120×23, WidthChanged true and HeightChanged false.
    /// </summary>
    public IObservable<SizeChangedEventArgs> SizeChanged =>
        Observable
            .Create<SizeChangedEventArgs>(
                obs =>
                {
                    void Handler(object sender, SizeChangedEventArgs e) => obs.OnNext(e);

                    data.SizeChanged += Handler;
                    return Disposable.Create(() => data.SizeChanged -= Handler);
                }
            );

    /// <summary>
    /// SourceUpdated fires only for bindings on the TextBox whose NotifyOnSourceUpdated is true,
    /// after the binding writes back to its source. e.Property names the bound property.
    /// </summary>
    public IObservable<DataTransferEventArgs> SourceUpdated =>
        Observable
            .Create<DataTransferEventArgs>(
                obs =>
                {
                    void Handler(object sender, DataTransferEventArgs e) => obs.OnNext(e);

                    data.SourceUpdated += Handler;
                    return Disposable.Create(() => data.SourceUpdated -= Handler);
                }
            );

    /// <summary>
    /// TargetUpdated is the opposite direction and needs NotifyOnTargetUpdated on the binding. It
    /// fires after a source value has been pushed into the TextBox.
    /// </summary>
    public IObservable<DataTransferEventArgs> TargetUpdated =>
        Observable
            .Create<DataTransferEventArgs>(
                obs =>
                {
                    void Handler(object sender, DataTransferEventArgs e) => obs.OnNext(e);

                    data.TargetUpdated += Handler;
                    return Disposable.Create(() => data.TargetUpdated -= Handler);
                }
            );

    public IObservable<ToolTipEventArgs> ToolTipClosing =>
        Observable
            .Create<ToolTipEventArgs>(
                obs =>
                {
                    void Handler(object sender, ToolTipEventArgs e) => obs.OnNext(e);

                    data.ToolTipClosing += Handler;
                    return Disposable.Create(() => data.ToolTipClosing -= Handler);
                }
            );

    /// <summary>
    /// ToolTipOpening is raised just before the tooltip shows, and setting e.Handled keeps it
    /// hidden.
    /// </summary>
    public IObservable<ToolTipEventArgs> ToolTipOpening =>
        Observable
            .Create<ToolTipEventArgs>(
                obs =>
                {
                    void Handler(object sender, ToolTipEventArgs e) => obs.OnNext(e);

                    data.ToolTipOpening += Handler;
                    return Disposable.Create(() => data.ToolTipOpening -= Handler);
                }
            );

    /// <summary>
    /// Since no sequence here ends on its own, Unloaded is a natural point to dispose subscriptions
    /// made when the control loaded.
    /// </summary>
    public IObservable<RoutedEventArgs> Unloaded =>
        Observable
            .Create<RoutedEventArgs>(
                obs =>
                {
                    void Handler(object sender, RoutedEventArgs e) => obs.OnNext(e);

                    data.Unloaded += Handler;
                    return Disposable.Create(() => data.Unloaded -= Handler);
                }
            );

    /// <summary>
    /// MouseDoubleClick is raised on the TextBox itself, and e.ChangedButton tells which button was
    /// double clicked.
    /// </summary>
    public IObservable<MouseButtonEventArgs> MouseDoubleClick =>
        Observable
            .Create<MouseButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseButtonEventArgs e) => obs.OnNext(e);

                    data.MouseDoubleClick += Handler;
                    return Disposable.Create(() => data.MouseDoubleClick -= Handler);
                }
            );

    /// <summary>
    /// For the same double click, this Preview value arrives before the MouseDoubleClick value.
    /// </summary>
    public IObservable<MouseButtonEventArgs> PreviewMouseDoubleClick =>
        Observable
            .Create<MouseButtonEventArgs>(
                obs =>
                {
                    void Handler(object sender, MouseButtonEventArgs e) => obs.OnNext(e);

                    data.PreviewMouseDoubleClick += Handler;
                    return Disposable.Create(() => data.PreviewMouseDoubleClick -= Handler);
                }
            );


    /// <summary>
    /// TextBox's SelectionChanged carries plain RoutedEventArgs with no range. The new selection
    /// must be read from the TextBox's SelectionStart and SelectionLength.
    /// </summary>
    public IObservable<RoutedEventArgs> SelectionChanged =>
        Observable
            .Create<RoutedEventArgs>(
                obs =>
                {
                    void Handler(object sender, RoutedEventArgs e) => obs.OnNext(e);

                    data.SelectionChanged += Handler;
                    return Disposable.Create(() => data.SelectionChanged -= Handler);
                }
            );

    /// <summary>
    /// TextChangedEventArgs.Changes lists each edit as an offset plus added and removed lengths.
    /// Typing 'x' at position 3 gives Offset 3, AddedLength 1, RemovedLength 0. Pasting 'hi' over a
    /// selected five-character word gives AddedLength 2 and RemovedLength 5. Setting Text in code
    /// raises this event too.
    /// </summary>
    public IObservable<TextChangedEventArgs> TextChanged =>
        Observable.Create<TextChangedEventArgs>(
            obs =>
            {
                void Handler(object sender, TextChangedEventArgs e) => obs.OnNext(e);

                // Setting Text from inside an OnNext call raises TextChanged again synchronously,
                // re-entering this handler before the first call returns. An observer that
                // rewrites Text must stop that recursion itself.
                data.TextChanged += Handler;
                return Disposable.Create(() => data.TextChanged -= Handler);
            }
        );
}
