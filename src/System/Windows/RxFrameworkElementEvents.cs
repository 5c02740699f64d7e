/*
 * Turns the input, focus, drag, lifetime and binding events of one WPF FrameworkElement into Rx
 * observables, so callers can compose them with LINQ operators instead of writing += and -= by
 * hand. Each stream is built with Observable.Create, so nothing touches the element until someone
 * subscribes. At that point a new handler is attached that forwards the event arguments to that
 * observer's OnNext, and disposing the subscription detaches exactly that handler. The element
 * given to the constructor is the only shared state, and the event's sender is dropped, so
 * observers see only the event arguments. No stream completes or errors on its own; ending a
 * subscription is the caller's job.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace System.Windows
{
    /// <summary>
    /// Holds nothing but the element reference and caches no observables. Each property read builds
    /// a new cold observable, and each subscription to it is independent of the others, so one
    /// instance can serve any number of subscribers at once.
    /// </summary>
    internal class RxFrameworkElementEvents
    {
        /// <summary>
        /// The element every handler is attached to, fixed for the life of the instance. Because
        /// the element's event holds the handler, and the handler holds the observer, each live
        /// observer stays reachable as long as the element does, until its subscription is
        /// disposed.
        /// </summary>
        readonly FrameworkElement _data;

        /// <summary>
        /// Takes no ownership of the element and does not check it. A null element goes unnoticed
        /// here and only fails when a stream is subscribed and its += runs against the null
        /// reference.
        /// </summary>
        public RxFrameworkElementEvents(FrameworkElement data)
        {
            _data = data;
        }

        /// <summary>
        /// Subscribing attaches a DragEventHandler to DragEnter. OnNext runs inside that handler on
        /// the raising thread, so an observer that sets e.Effects or e.Handled changes the drag and
        /// the event's routing before WPF moves on to the next handler.
        /// </summary>
        public System.IObservable<DragEventArgs> DragEnter => Observable.Create<DragEventArgs>(obs =>
        {
            // This delegate is a local of the subscribe callback, so each subscription gets its
            // own instance. The same instance is both added and removed, which is why disposing
            // one subscription leaves the handlers of other subscriptions attached.
            DragEventHandler handler = null;
            // Only the event arguments reach the observer; the sender is discarded, so an observer
            // that needs the source must capture it some other way. All observers of one raised
            // event share the same args object in handler order, so changes one observer makes to
            // it are visible to the later ones.
            handler = (sender, e) => obs.OnNext(e);
            // The handler is added through the CLR event wrapper, so for a routed event like this
            // it is registered without handledEventsToo. It is therefore skipped once an earlier
            // handler on the route marks the event handled.
            _data.DragEnter += handler;
            // The subscriber's Dispose calls this disposable. Rx runs its action at most once, so
            // disposing twice does not try to remove the handler a second time.
            return Disposable.Create(() => _data.DragEnter -= handler);
        });

        /// <summary>
        /// Raised when the drag cursor leaves the element. Merging this stream with DragEnter lets
        /// a caller track hover state during a drag, because both handlers run synchronously in the
        /// order WPF raises the two events.
        /// </summary>
        public System.IObservable<DragEventArgs> DragLeave => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.DragLeave += handler;
            return Disposable.Create(() => _data.DragLeave -= handler);
        });

        /// <summary>
        /// Raised again and again while a drag moves across the element, so observers run many
        /// times per drag. Setting e.Effects here decides the feedback for that move, because
        /// OnNext finishes before the handler returns.
        /// </summary>
        public System.IObservable<DragEventArgs> DragOver => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.DragOver += handler;
            return Disposable.Create(() => _data.DragOver -= handler);
        });

        /// <summary>
        /// Delivers the final drop, and e.Data is read while the handler is still running. If an
        /// observer defers its work, for example with ObserveOn, that work runs after the event has
        /// finished, and changes it makes to e.Effects no longer reach the drag source.
        /// </summary>
        public System.IObservable<DragEventArgs> Drop => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.Drop += handler;
            return Disposable.Create(() => _data.Drop -= handler);
        });

        /// <summary>
        /// Property-changed events like this are plain CLR events, not routed ones, so Handled
        /// never filters them. The argument is a DependencyPropertyChangedEventArgs struct carrying
        /// OldValue and NewValue, so each observer receives its own copy of it.
        /// </summary>
        public System.IObservable<DependencyPropertyChangedEventArgs> FocusableChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.FocusableChanged += handler;
            return Disposable.Create(() => _data.FocusableChanged -= handler);
        });

        /// <summary>
        /// Lets an observer on the drag source pick the cursor during a drag. Because OnNext is
        /// synchronous, setting e.UseDefaultCursors and e.Handled in the observer takes effect for
        /// the current feedback cycle.
        /// </summary>
        public System.IObservable<GiveFeedbackEventArgs> GiveFeedback => Observable.Create<GiveFeedbackEventArgs>(obs =>
        {
            GiveFeedbackEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.GiveFeedback += handler;
            return Disposable.Create(() => _data.GiveFeedback -= handler);
        });

        /// <summary>
        /// Tracks logical focus through the routed GotFocus event, which bubbles up from the
        /// focused descendant. A subscription on a container therefore also sees focus arriving on
        /// its children, and e.OriginalSource tells which child it was.
        /// </summary>
        public System.IObservable<RoutedEventArgs> GotFocus => Observable.Create<RoutedEventArgs>(obs =>
        {
            RoutedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.GotFocus += handler;
            return Disposable.Create(() => _data.GotFocus -= handler);
        });

        /// <summary>
        /// Keyboard focus is separate from logical focus. Since the sender is dropped, the OldFocus
        /// and NewFocus properties of the arguments are how an observer learns which elements lost
        /// and gained focus.
        /// </summary>
        public System.IObservable<KeyboardFocusChangedEventArgs> GotKeyboardFocus => Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
        {
            KeyboardFocusChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.GotKeyboardFocus += handler;
            return Disposable.Create(() => _data.GotKeyboardFocus -= handler);
        });

        /// <summary>
        /// Raised when this element, or a descendant through bubbling, takes mouse capture.
        /// Combining it with LostMouseCapture shows when capture ends for any reason, not only when
        /// the button is released.
        /// </summary>
        public System.IObservable<MouseEventArgs> GotMouseCapture => Observable.Create<MouseEventArgs>(obs =>
        {
            MouseEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.GotMouseCapture += handler;
            return Disposable.Create(() => _data.GotMouseCapture -= handler);
        });

        /// <summary>
        /// Follows the same pattern as GotMouseCapture, but for the stylus. StylusEventArgs gives
        /// the stylus device and its position relative to any chosen element.
        /// </summary>
        public System.IObservable<StylusEventArgs> GotStylusCapture => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.GotStylusCapture += handler;
            return Disposable.Create(() => _data.GotStylusCapture -= handler);
        });

        /// <summary>
        /// Touch events use the generic EventHandler&lt;TouchEventArgs&gt;, so the handler's type
        /// differs from the mouse and stylus ones while the forwarding is the same. e.TouchDevice
        /// identifies which finger took capture, which matters when several touches are active.
        /// </summary>
        public System.IObservable<TouchEventArgs> GotTouchCapture => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.GotTouchCapture += handler;
            return Disposable.Create(() => _data.GotTouchCapture -= handler);
        });

        /// <summary>
        /// Also fires when the effective IsEnabled changes because an ancestor was disabled, not
        /// only when it is set on this element. e.NewValue is a boxed bool: for example, once the
        /// parent's IsEnabled becomes false, (bool)e.NewValue reads false here.
        /// </summary>
        public System.IObservable<DependencyPropertyChangedEventArgs> IsEnabledChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.IsEnabledChanged += handler;
            return Disposable.Create(() => _data.IsEnabledChanged -= handler);
        });

        /// <summary>
        /// Reports changes to whether this element takes part in hit testing. Like the other
        /// property-changed streams, it is not routed and carries only the old and new values.
        /// </summary>
        public System.IObservable<DependencyPropertyChangedEventArgs> IsHitTestVisibleChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.IsHitTestVisibleChanged += handler;
            return Disposable.Create(() => _data.IsHitTestVisibleChanged -= handler);
        });

        /// <summary>
        /// Reflects only this element's own keyboard focus. Moving focus between two of its
        /// children leaves the value at false, so this stream raises nothing for that move.
        /// </summary>
        public System.IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusedChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.IsKeyboardFocusedChanged += handler;
            return Disposable.Create(() => _data.IsKeyboardFocusedChanged -= handler);
        });

        /// <summary>
        /// True while focus is on this element or any descendant. Moving focus from one child to
        /// another keeps the value true, so no notification is raised for that move, whereas the
        /// bubbling GotKeyboardFocus fires for each move.
        /// </summary>
        public System.IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusWithinChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.IsKeyboardFocusWithinChanged += handler;
            return Disposable.Create(() => _data.IsKeyboardFocusWithinChanged -= handler);
        });

        /// <summary>
        /// Changes only when this element itself gains or loses mouse capture. The Within variant
        /// below also covers capture held by descendants.
        /// </summary>
        public System.IObservable<DependencyPropertyChangedEventArgs> IsMouseCapturedChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.IsMouseCapturedChanged += handler;
            return Disposable.Create(() => _data.IsMouseCapturedChanged -= handler);
        });

        public System.IObservable<DependencyPropertyChangedEventArgs> IsMouseCaptureWithinChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.IsMouseCaptureWithinChanged += handler;
            return Disposable.Create(() => _data.IsMouseCaptureWithinChanged -= handler);
        });

        /// <summary>
        /// Tracks whether this element itself, not a child, is the topmost element under the
        /// pointer. Moving the pointer from the element onto one of its children raises this with
        /// NewValue false, even though MouseLeave does not fire.
        /// </summary>
        public System.IObservable<DependencyPropertyChangedEventArgs> IsMouseDirectlyOverChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.IsMouseDirectlyOverChanged += handler;
            return Disposable.Create(() => _data.IsMouseDirectlyOverChanged -= handler);
        });

        /// <summary>
        /// The stylus counterparts of the mouse capture and directly-over streams; they follow the
        /// same rules for self versus descendant.
        /// </summary>
        public System.IObservable<DependencyPropertyChangedEventArgs> IsStylusCapturedChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.IsStylusCapturedChanged += handler;
            return Disposable.Create(() => _data.IsStylusCapturedChanged -= handler);
        });

        public System.IObservable<DependencyPropertyChangedEventArgs> IsStylusCaptureWithinChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.IsStylusCaptureWithinChanged += handler;
            return Disposable.Create(() => _data.IsStylusCaptureWithinChanged -= handler);
        });

        public System.IObservable<DependencyPropertyChangedEventArgs> IsStylusDirectlyOverChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.IsStylusDirectlyOverChanged += handler;
            return Disposable.Create(() => _data.IsStylusDirectlyOverChanged -= handler);
        });

        /// <summary>
        /// IsVisible is computed by WPF from Visibility, the ancestors' visibility and whether the
        /// element is in a displayed tree. This stream therefore fires on any of those changes, not
        /// only when Visibility is set on this element.
        /// </summary>
        public System.IObservable<DependencyPropertyChangedEventArgs> IsVisibleChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.IsVisibleChanged += handler;
            return Disposable.Create(() => _data.IsVisibleChanged -= handler);
        });

        /// <summary>
        /// The bubbling KeyDown arrives after PreviewKeyDown. A key that a descendant control
        /// already handled does not reach this handler, because the handler is added without
        /// handledEventsToo.
        /// </summary>
        public System.IObservable<KeyEventArgs> KeyDown => Observable.Create<KeyEventArgs>(obs =>
        {
            KeyEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.KeyDown += handler;
            return Disposable.Create(() => _data.KeyDown -= handler);
        });

        /// <summary>
        /// e.Key names the released key. Merging this stream with KeyDown lets a caller pair each
        /// press with its release for the same key.
        /// </summary>
        public System.IObservable<KeyEventArgs> KeyUp => Observable.Create<KeyEventArgs>(obs =>
        {
            KeyEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.KeyUp += handler;
            return Disposable.Create(() => _data.KeyUp -= handler);
        });

        /// <summary>
        /// A plain CLR event that WPF raises after a layout pass, which may not involve this
        /// element at all, so the stream can be very busy. Because the sender is dropped here as
        /// well, observers cannot tell which element's layout changed.
        /// </summary>
        public System.IObservable<System.EventArgs> LayoutUpdated => Observable.Create<System.EventArgs>(obs =>
        {
            // LayoutUpdated uses the non-generic System.EventHandler, so this stream is typed as
            // plain EventArgs and carries no layout data.
            System.EventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.LayoutUpdated += handler;
            return Disposable.Create(() => _data.LayoutUpdated -= handler);
        });

        /// <summary>
        /// The logical-focus partner of GotFocus; it bubbles from the descendant that lost focus.
        /// </summary>
        public System.IObservable<RoutedEventArgs> LostFocus => Observable.Create<RoutedEventArgs>(obs =>
        {
            RoutedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.LostFocus += handler;
            return Disposable.Create(() => _data.LostFocus -= handler);
        });

        /// <summary>
        /// Raised after keyboard focus has moved away. To stop focus from leaving, use
        /// PreviewLostKeyboardFocus instead, because by this point the change has already happened.
        /// </summary>
        public System.IObservable<KeyboardFocusChangedEventArgs> LostKeyboardFocus => Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
        {
            KeyboardFocusChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.LostKeyboardFocus += handler;
            return Disposable.Create(() => _data.LostKeyboardFocus -= handler);
        });

        /// <summary>
        /// Raised whenever capture goes away, including an explicit release or another element
        /// taking capture. That makes it a dependable place to end a mouse drag that started on
        /// MouseDown.
        /// </summary>
        public System.IObservable<MouseEventArgs> LostMouseCapture => Observable.Create<MouseEventArgs>(obs =>
        {
            MouseEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.LostMouseCapture += handler;
            return Disposable.Create(() => _data.LostMouseCapture -= handler);
        });

        public System.IObservable<StylusEventArgs> LostStylusCapture => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.LostStylusCapture += handler;
            return Disposable.Create(() => _data.LostStylusCapture -= handler);
        });

        /// <summary>
        /// The touch counterpart of LostMouseCapture; e.TouchDevice identifies which finger's
        /// capture ended.
        /// </summary>
        public System.IObservable<TouchEventArgs> LostTouchCapture => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.LostTouchCapture += handler;
            return Disposable.Create(() => _data.LostTouchCapture -= handler);
        });

        /// <summary>
        /// Manipulation events are raised only when IsManipulationEnabled is true on the element.
        /// This one reports overshoot past a boundary, and e.BoundaryFeedback holds the translation
        /// that went unused.
        /// </summary>
        public System.IObservable<ManipulationBoundaryFeedbackEventArgs> ManipulationBoundaryFeedback => Observable.Create<ManipulationBoundaryFeedbackEventArgs>(obs =>
        {
            EventHandler<ManipulationBoundaryFeedbackEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationBoundaryFeedback += handler;
            return Disposable.Create(() => _data.ManipulationBoundaryFeedback -= handler);
        });

        /// <summary>
        /// Arrives once per gesture. e.TotalManipulation sums the whole gesture and
        /// e.FinalVelocities gives the speed at release.
        /// </summary>
        public System.IObservable<ManipulationCompletedEventArgs> ManipulationCompleted => Observable.Create<ManipulationCompletedEventArgs>(obs =>
        {
            EventHandler<ManipulationCompletedEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationCompleted += handler;
            return Disposable.Create(() => _data.ManipulationCompleted -= handler);
        });

        /// <summary>
        /// Raised many times per gesture. e.DeltaManipulation is the change since the previous
        /// event and e.CumulativeManipulation the total since the start; for example, deltas with
        /// translations of 5, 5 and 2 leave a cumulative translation of 12.
        /// </summary>
        public System.IObservable<ManipulationDeltaEventArgs> ManipulationDelta => Observable.Create<ManipulationDeltaEventArgs>(obs =>
        {
            EventHandler<ManipulationDeltaEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationDelta += handler;
            return Disposable.Create(() => _data.ManipulationDelta -= handler);
        });

        /// <summary>
        /// Deceleration must be set on e.TranslationBehavior and the related behaviors before the
        /// handler returns. That works here because the observer runs inside the handler.
        /// </summary>
        public System.IObservable<ManipulationInertiaStartingEventArgs> ManipulationInertiaStarting => Observable.Create<ManipulationInertiaStartingEventArgs>(obs =>
        {
            EventHandler<ManipulationInertiaStartingEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationInertiaStarting += handler;
            return Disposable.Create(() => _data.ManipulationInertiaStarting -= handler);
        });

        /// <summary>
        /// e.ManipulationOrigin gives where the gesture began, in the coordinates of the
        /// manipulation container.
        /// </summary>
        public System.IObservable<ManipulationStartedEventArgs> ManipulationStarted => Observable.Create<ManipulationStartedEventArgs>(obs =>
        {
            EventHandler<ManipulationStartedEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationStarted += handler;
            return Disposable.Create(() => _data.ManipulationStarted -= handler);
        });

        /// <summary>
        /// The earliest manipulation event. Setting e.ManipulationContainer or e.Mode in the
        /// observer fixes the coordinate space and the allowed manipulations before the gesture
        /// begins.
        /// </summary>
        public System.IObservable<ManipulationStartingEventArgs> ManipulationStarting => Observable.Create<ManipulationStartingEventArgs>(obs =>
        {
            EventHandler<ManipulationStartingEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.ManipulationStarting += handler;
            return Disposable.Create(() => _data.ManipulationStarting -= handler);
        });

        /// <summary>
        /// Fires for any mouse button. e.ChangedButton tells which button was pressed, and
        /// e.ClickCount separates single from repeated presses; for example, it is 2 on the second
        /// press of a double click.
        /// </summary>
        public System.IObservable<MouseButtonEventArgs> MouseDown => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.MouseDown += handler;
            return Disposable.Create(() => _data.MouseDown -= handler);
        });

        /// <summary>
        /// MouseEnter and MouseLeave are direct routed events raised on each element whose
        /// IsMouseOver changes. A subscription here therefore sees only this element's own
        /// transitions, not a child's.
        /// </summary>
        public System.IObservable<MouseEventArgs> MouseEnter => Observable.Create<MouseEventArgs>(obs =>
        {
            MouseEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.MouseEnter += handler;
            return Disposable.Create(() => _data.MouseEnter -= handler);
        });

        public System.IObservable<MouseEventArgs> MouseLeave => Observable.Create<MouseEventArgs>(obs =>
        {
            MouseEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.MouseLeave += handler;
            return Disposable.Create(() => _data.MouseLeave -= handler);
        });

        /// <summary>
        /// Setting e.Handled in the observer stops later elements on the route from receiving the
        /// event. A control such as Button may already have handled it, in which case this handler
        /// is not called.
        /// </summary>
        public System.IObservable<MouseButtonEventArgs> MouseLeftButtonDown => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.MouseLeftButtonDown += handler;
            return Disposable.Create(() => _data.MouseLeftButtonDown -= handler);
        });

        public System.IObservable<MouseButtonEventArgs> MouseLeftButtonUp => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.MouseLeftButtonUp += handler;
            return Disposable.Create(() => _data.MouseLeftButtonUp -= handler);
        });

        /// <summary>
        /// A high-frequency stream. e.GetPosition(element) gives the pointer position relative to
        /// any element; for example, a point at 30,40 inside a child whose top-left corner sits at
        /// 10,10 in this element reads as 40,50 against this element.
        /// </summary>
        public System.IObservable<MouseEventArgs> MouseMove => Observable.Create<MouseEventArgs>(obs =>
        {
            MouseEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.MouseMove += handler;
            return Disposable.Create(() => _data.MouseMove -= handler);
        });

        /// <summary>
        /// The right-button events follow the same route and handling rules as the left-button ones
        /// above.
        /// </summary>
        public System.IObservable<MouseButtonEventArgs> MouseRightButtonDown => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.MouseRightButtonDown += handler;
            return Disposable.Create(() => _data.MouseRightButtonDown -= handler);
        });

        public System.IObservable<MouseButtonEventArgs> MouseRightButtonUp => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.MouseRightButtonUp += handler;
            return Disposable.Create(() => _data.MouseRightButtonUp -= handler);
        });

        /// <summary>
        /// The generic release event for any button; check e.ChangedButton to tell the buttons
        /// apart.
        /// </summary>
        public System.IObservable<MouseButtonEventArgs> MouseUp => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.MouseUp += handler;
            return Disposable.Create(() => _data.MouseUp -= handler);
        });

        /// <summary>
        /// e.Delta is positive when the wheel turns away from the user and negative when it turns
        /// toward the user. Summing it with Scan gives the net rotation; for example, deltas of
        /// +240 and -120 total +120.
        /// </summary>
        public System.IObservable<MouseWheelEventArgs> MouseWheel => Observable.Create<MouseWheelEventArgs>(obs =>
        {
            MouseWheelEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.MouseWheel += handler;
            return Disposable.Create(() => _data.MouseWheel -= handler);
        });

        /// <summary>
        /// Preview events tunnel from the root toward the target before the matching bubbling
        /// event. An observer on a container therefore runs here before any child sees the drag,
        /// and it can set e.Handled to suppress the bubbling DragEnter on that route.
        /// </summary>
        public System.IObservable<DragEventArgs> PreviewDragEnter => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewDragEnter += handler;
            return Disposable.Create(() => _data.PreviewDragEnter -= handler);
        });

        public System.IObservable<DragEventArgs> PreviewDragLeave => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewDragLeave += handler;
            return Disposable.Create(() => _data.PreviewDragLeave -= handler);
        });

        public System.IObservable<DragEventArgs> PreviewDragOver => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewDragOver += handler;
            return Disposable.Create(() => _data.PreviewDragOver -= handler);
        });

        /// <summary>
        /// The tunneling form of Drop. An observer here can inspect e.Data and handle the drop
        /// before any nested element gets the chance.
        /// </summary>
        public System.IObservable<DragEventArgs> PreviewDrop => Observable.Create<DragEventArgs>(obs =>
        {
            DragEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewDrop += handler;
            return Disposable.Create(() => _data.PreviewDrop -= handler);
        });

        /// <summary>
        /// Runs before GiveFeedback on the drag source; handling it here stops the bubbling
        /// GiveFeedback for that cycle.
        /// </summary>
        public System.IObservable<GiveFeedbackEventArgs> PreviewGiveFeedback => Observable.Create<GiveFeedbackEventArgs>(obs =>
        {
            GiveFeedbackEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewGiveFeedback += handler;
            return Disposable.Create(() => _data.PreviewGiveFeedback -= handler);
        });

        /// <summary>
        /// Setting e.Handled here cancels the focus change before it happens. That is how an
        /// observer can keep focus from moving into this element or its children.
        /// </summary>
        public System.IObservable<KeyboardFocusChangedEventArgs> PreviewGotKeyboardFocus => Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
        {
            KeyboardFocusChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewGotKeyboardFocus += handler;
            return Disposable.Create(() => _data.PreviewGotKeyboardFocus -= handler);
        });

        /// <summary>
        /// Runs before controls process the key, so it also sees keys a TextBox would otherwise
        /// consume. Marking e.Handled blocks the bubbling KeyDown for the same key press.
        /// </summary>
        public System.IObservable<KeyEventArgs> PreviewKeyDown => Observable.Create<KeyEventArgs>(obs =>
        {
            KeyEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewKeyDown += handler;
            return Disposable.Create(() => _data.PreviewKeyDown -= handler);
        });

        public System.IObservable<KeyEventArgs> PreviewKeyUp => Observable.Create<KeyEventArgs>(obs =>
        {
            KeyEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewKeyUp += handler;
            return Disposable.Create(() => _data.PreviewKeyUp -= handler);
        });

        /// <summary>
        /// Handling this cancels the loss of focus; for example, an observer can keep focus in a
        /// field whose input is not yet accepted.
        /// </summary>
        public System.IObservable<KeyboardFocusChangedEventArgs> PreviewLostKeyboardFocus => Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
        {
            KeyboardFocusChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewLostKeyboardFocus += handler;
            return Disposable.Create(() => _data.PreviewLostKeyboardFocus -= handler);
        });

        /// <summary>
        /// The tunneling mouse-button events let a container see presses and releases before child
        /// controls such as buttons mark them handled.
        /// </summary>
        public System.IObservable<MouseButtonEventArgs> PreviewMouseDown => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseDown += handler;
            return Disposable.Create(() => _data.PreviewMouseDown -= handler);
        });

        public System.IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonDown => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseLeftButtonDown += handler;
            return Disposable.Create(() => _data.PreviewMouseLeftButtonDown -= handler);
        });

        public System.IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonUp => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseLeftButtonUp += handler;
            return Disposable.Create(() => _data.PreviewMouseLeftButtonUp -= handler);
        });

        /// <summary>
        /// The tunneling form of MouseMove; it reaches this element even when a child handles the
        /// bubbling MouseMove.
        /// </summary>
        public System.IObservable<MouseEventArgs> PreviewMouseMove => Observable.Create<MouseEventArgs>(obs =>
        {
            MouseEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseMove += handler;
            return Disposable.Create(() => _data.PreviewMouseMove -= handler);
        });

        public System.IObservable<MouseButtonEventArgs> PreviewMouseRightButtonDown => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseRightButtonDown += handler;
            return Disposable.Create(() => _data.PreviewMouseRightButtonDown -= handler);
        });

        public System.IObservable<MouseButtonEventArgs> PreviewMouseRightButtonUp => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseRightButtonUp += handler;
            return Disposable.Create(() => _data.PreviewMouseRightButtonUp -= handler);
        });

        public System.IObservable<MouseButtonEventArgs> PreviewMouseUp => Observable.Create<MouseButtonEventArgs>(obs =>
        {
            MouseButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseUp += handler;
            return Disposable.Create(() => _data.PreviewMouseUp -= handler);
        });

        /// <summary>
        /// This tunneling wheel event reaches this element before a nested scrolling control, which
        /// handles only the bubbling wheel event, can consume it.
        /// </summary>
        public System.IObservable<MouseWheelEventArgs> PreviewMouseWheel => Observable.Create<MouseWheelEventArgs>(obs =>
        {
            MouseWheelEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewMouseWheel += handler;
            return Disposable.Create(() => _data.PreviewMouseWheel -= handler);
        });

        /// <summary>
        /// Setting e.Action in the observer decides the drag's fate: Cancel ends it, Drop completes
        /// it, and Continue keeps it going.
        /// </summary>
        public System.IObservable<QueryContinueDragEventArgs> PreviewQueryContinueDrag => Observable.Create<QueryContinueDragEventArgs>(obs =>
        {
            QueryContinueDragEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewQueryContinueDrag += handler;
            return Disposable.Create(() => _data.PreviewQueryContinueDrag -= handler);
        });

        public System.IObservable<StylusButtonEventArgs> PreviewStylusButtonDown => Observable.Create<StylusButtonEventArgs>(obs =>
        {
            StylusButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusButtonDown += handler;
            return Disposable.Create(() => _data.PreviewStylusButtonDown -= handler);
        });

        public System.IObservable<StylusButtonEventArgs> PreviewStylusButtonUp => Observable.Create<StylusButtonEventArgs>(obs =>
        {
            StylusButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusButtonUp += handler;
            return Disposable.Create(() => _data.PreviewStylusButtonUp -= handler);
        });

        /// <summary>
        /// StylusDownEventArgs adds TapCount to what StylusEventArgs carries, which lets an
        /// observer tell a single tap from repeated taps.
        /// </summary>
        public System.IObservable<StylusDownEventArgs> PreviewStylusDown => Observable.Create<StylusDownEventArgs>(obs =>
        {
            StylusDownEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusDown += handler;
            return Disposable.Create(() => _data.PreviewStylusDown -= handler);
        });

        public System.IObservable<StylusEventArgs> PreviewStylusInAirMove => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusInAirMove += handler;
            return Disposable.Create(() => _data.PreviewStylusInAirMove -= handler);
        });

        public System.IObservable<StylusEventArgs> PreviewStylusInRange => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusInRange += handler;
            return Disposable.Create(() => _data.PreviewStylusInRange -= handler);
        });

        public System.IObservable<StylusEventArgs> PreviewStylusMove => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusMove += handler;
            return Disposable.Create(() => _data.PreviewStylusMove -= handler);
        });

        public System.IObservable<StylusEventArgs> PreviewStylusOutOfRange => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusOutOfRange += handler;
            return Disposable.Create(() => _data.PreviewStylusOutOfRange -= handler);
        });

        /// <summary>
        /// e.SystemGesture names the gesture the platform recognized, such as a tap or a flick.
        /// </summary>
        public System.IObservable<StylusSystemGestureEventArgs> PreviewStylusSystemGesture => Observable.Create<StylusSystemGestureEventArgs>(obs =>
        {
            StylusSystemGestureEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusSystemGesture += handler;
            return Disposable.Create(() => _data.PreviewStylusSystemGesture -= handler);
        });

        public System.IObservable<StylusEventArgs> PreviewStylusUp => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewStylusUp += handler;
            return Disposable.Create(() => _data.PreviewStylusUp -= handler);
        });

        /// <summary>
        /// Text arrives in e.Text as composed text, after keyboard layouts and input methods have
        /// done their work. Handling it here can filter what is typed into a TextBox; for example,
        /// an observer can reject the event when e.Text is a letter in a digits-only field.
        /// </summary>
        public System.IObservable<TextCompositionEventArgs> PreviewTextInput => Observable.Create<TextCompositionEventArgs>(obs =>
        {
            TextCompositionEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewTextInput += handler;
            return Disposable.Create(() => _data.PreviewTextInput -= handler);
        });

        /// <summary>
        /// Touch input that no handler marks as handled is later promoted to mouse events. A caller
        /// subscribed to both touch and mouse streams may therefore see a single tap twice.
        /// </summary>
        public System.IObservable<TouchEventArgs> PreviewTouchDown => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewTouchDown += handler;
            return Disposable.Create(() => _data.PreviewTouchDown -= handler);
        });

        public System.IObservable<TouchEventArgs> PreviewTouchMove => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewTouchMove += handler;
            return Disposable.Create(() => _data.PreviewTouchMove -= handler);
        });

        public System.IObservable<TouchEventArgs> PreviewTouchUp => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.PreviewTouchUp += handler;
            return Disposable.Create(() => _data.PreviewTouchUp -= handler);
        });

        /// <summary>
        /// Raised on the drag source, not the drop target, while a drag is in progress. The same
        /// e.Action rules apply as for the Preview form.
        /// </summary>
        public System.IObservable<QueryContinueDragEventArgs> QueryContinueDrag => Observable.Create<QueryContinueDragEventArgs>(obs =>
        {
            QueryContinueDragEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.QueryContinueDrag += handler;
            return Disposable.Create(() => _data.QueryContinueDrag -= handler);
        });

        /// <summary>
        /// Setting e.Cursor together with e.Handled in the observer overrides the cursor shown over
        /// this element. Without Handled, handlers further along the route may replace that cursor.
        /// </summary>
        public System.IObservable<QueryCursorEventArgs> QueryCursor => Observable.Create<QueryCursorEventArgs>(obs =>
        {
            QueryCursorEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.QueryCursor += handler;
            return Disposable.Create(() => _data.QueryCursor -= handler);
        });

        public System.IObservable<StylusButtonEventArgs> StylusButtonDown => Observable.Create<StylusButtonEventArgs>(obs =>
        {
            StylusButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.StylusButtonDown += handler;
            return Disposable.Create(() => _data.StylusButtonDown -= handler);
        });

        public System.IObservable<StylusButtonEventArgs> StylusButtonUp => Observable.Create<StylusButtonEventArgs>(obs =>
        {
            StylusButtonEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.StylusButtonUp += handler;
            return Disposable.Create(() => _data.StylusButtonUp -= handler);
        });

        public System.IObservable<StylusDownEventArgs> StylusDown => Observable.Create<StylusDownEventArgs>(obs =>
        {
            StylusDownEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.StylusDown += handler;
            return Disposable.Create(() => _data.StylusDown -= handler);
        });

        /// <summary>
        /// Like MouseEnter, this applies to this element's own transitions; the stylus hover and
        /// range events follow the same pattern.
        /// </summary>
        public System.IObservable<StylusEventArgs> StylusEnter => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.StylusEnter += handler;
            return Disposable.Create(() => _data.StylusEnter -= handler);
        });

        public System.IObservable<StylusEventArgs> StylusInAirMove => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.StylusInAirMove += handler;
            return Disposable.Create(() => _data.StylusInAirMove -= handler);
        });

        public System.IObservable<StylusEventArgs> StylusInRange => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.StylusInRange += handler;
            return Disposable.Create(() => _data.StylusInRange -= handler);
        });

        public System.IObservable<StylusEventArgs> StylusLeave => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.StylusLeave += handler;
            return Disposable.Create(() => _data.StylusLeave -= handler);
        });

        public System.IObservable<StylusEventArgs> StylusMove => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.StylusMove += handler;
            return Disposable.Create(() => _data.StylusMove -= handler);
        });

        public System.IObservable<StylusEventArgs> StylusOutOfRange => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.StylusOutOfRange += handler;
            return Disposable.Create(() => _data.StylusOutOfRange -= handler);
        });

        /// <summary>
        /// The bubbling form of PreviewStylusSystemGesture; it is not raised here if a handler
        /// further down the route already handled the gesture.
        /// </summary>
        public System.IObservable<StylusSystemGestureEventArgs> StylusSystemGesture => Observable.Create<StylusSystemGestureEventArgs>(obs =>
        {
            StylusSystemGestureEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.StylusSystemGesture += handler;
            return Disposable.Create(() => _data.StylusSystemGesture -= handler);
        });

        public System.IObservable<StylusEventArgs> StylusUp => Observable.Create<StylusEventArgs>(obs =>
        {
            StylusEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.StylusUp += handler;
            return Disposable.Create(() => _data.StylusUp -= handler);
        });

        /// <summary>
        /// When a descendant TextBox handles TextInput, this handler does not receive the text.
        /// PreviewTextInput is the stream that still sees it.
        /// </summary>
        public System.IObservable<TextCompositionEventArgs> TextInput => Observable.Create<TextCompositionEventArgs>(obs =>
        {
            TextCompositionEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.TextInput += handler;
            return Disposable.Create(() => _data.TextInput -= handler);
        });

        /// <summary>
        /// Calling e.TouchDevice.Capture(element) in the observer keeps the later TouchMove and
        /// TouchUp for that finger on this element, even if the finger slides off it.
        /// </summary>
        public System.IObservable<TouchEventArgs> TouchDown => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.TouchDown += handler;
            return Disposable.Create(() => _data.TouchDown -= handler);
        });

        public System.IObservable<TouchEventArgs> TouchEnter => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.TouchEnter += handler;
            return Disposable.Create(() => _data.TouchEnter -= handler);
        });

        public System.IObservable<TouchEventArgs> TouchLeave => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.TouchLeave += handler;
            return Disposable.Create(() => _data.TouchLeave -= handler);
        });

        /// <summary>
        /// e.GetTouchPoint(relativeTo) gives the touch position. With several fingers down, their
        /// events interleave on this one stream and are told apart by e.TouchDevice.Id.
        /// </summary>
        public System.IObservable<TouchEventArgs> TouchMove => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.TouchMove += handler;
            return Disposable.Create(() => _data.TouchMove -= handler);
        });

        public System.IObservable<TouchEventArgs> TouchUp => Observable.Create<TouchEventArgs>(obs =>
        {
            EventHandler<TouchEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.TouchUp += handler;
            return Disposable.Create(() => _data.TouchUp -= handler);
        });

        #region FrameworkElementEvents

        /// <summary>
        /// Raised as the element's context menu closes. It pairs with ContextMenuOpening, for
        /// example to restore state that was changed when the menu opened.
        /// </summary>
        public System.IObservable<ContextMenuEventArgs> ContextMenuClosing => Observable.Create<ContextMenuEventArgs>(obs =>
        {
            ContextMenuEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.ContextMenuClosing += handler;
            return Disposable.Create(() => _data.ContextMenuClosing -= handler);
        });

        /// <summary>
        /// Setting e.Handled in the observer keeps the menu from opening. e.CursorLeft and
        /// e.CursorTop give the point where the menu was requested.
        /// </summary>
        public System.IObservable<ContextMenuEventArgs> ContextMenuOpening => Observable.Create<ContextMenuEventArgs>(obs =>
        {
            ContextMenuEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.ContextMenuOpening += handler;
            return Disposable.Create(() => _data.ContextMenuOpening -= handler);
        });

        /// <summary>
        /// A plain CLR event that also fires when an inherited DataContext changes because an
        /// ancestor's was set. Either e.OldValue or e.NewValue can be null.
        /// </summary>
        public System.IObservable<DependencyPropertyChangedEventArgs> DataContextChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
        {
            DependencyPropertyChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.DataContextChanged += handler;
            return Disposable.Create(() => _data.DataContextChanged -= handler);
        });

        /// <summary>
        /// There is no replay here: subscribing after the element is already initialized produces
        /// nothing. A caller should check IsInitialized before relying on this stream.
        /// </summary>
        public System.IObservable<System.EventArgs> Initialized => Observable.Create<System.EventArgs>(obs =>
        {
            System.EventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.Initialized += handler;
            return Disposable.Create(() => _data.Initialized -= handler);
        });

        /// <summary>
        /// Can fire more than once, for example when an element is removed from the tree and then
        /// added back, so use Take(1) if only the first load matters. As with Initialized, a
        /// subscription made after the element has loaded misses that load.
        /// </summary>
        public System.IObservable<RoutedEventArgs> Loaded => Observable.Create<RoutedEventArgs>(obs =>
        {
            RoutedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.Loaded += handler;
            return Disposable.Create(() => _data.Loaded -= handler);
        });

        /// <summary>
        /// Bubbles up from a descendant that asked to be brought into view. e.TargetObject and
        /// e.TargetRect say what should be shown, and handling the event stops an enclosing scroll
        /// viewer from scrolling to it.
        /// </summary>
        public System.IObservable<RequestBringIntoViewEventArgs> RequestBringIntoView => Observable.Create<RequestBringIntoViewEventArgs>(obs =>
        {
            RequestBringIntoViewEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.RequestBringIntoView += handler;
            return Disposable.Create(() => _data.RequestBringIntoView -= handler);
        });

        /// <summary>
        /// e.PreviousSize and e.NewSize hold the sizes before and after the change, and
        /// WidthChanged and HeightChanged flag which one changed. For example, going from 100x50 to
        /// 150x50 reports WidthChanged true and HeightChanged false.
        /// </summary>
        public System.IObservable<SizeChangedEventArgs> SizeChanged => Observable.Create<SizeChangedEventArgs>(obs =>
        {
            SizeChangedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.SizeChanged += handler;
            return Disposable.Create(() => _data.SizeChanged -= handler);
        });

        /// <summary>
        /// Raised only for bindings that have NotifyOnSourceUpdated set, after the binding writes
        /// to its source. e.Property names the target property involved.
        /// </summary>
        public System.IObservable<DataTransferEventArgs> SourceUpdated => Observable.Create<DataTransferEventArgs>(obs =>
        {
            EventHandler<DataTransferEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.SourceUpdated += handler;
            return Disposable.Create(() => _data.SourceUpdated -= handler);
        });

        /// <summary>
        /// Raised only for bindings that have NotifyOnTargetUpdated set, after a value is
        /// transferred to the target.
        /// </summary>
        public System.IObservable<DataTransferEventArgs> TargetUpdated => Observable.Create<DataTransferEventArgs>(obs =>
        {
            EventHandler<DataTransferEventArgs> handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.TargetUpdated += handler;
            return Disposable.Create(() => _data.TargetUpdated -= handler);
        });

        /// <summary>
        /// Pairs with ToolTipOpening; it is raised as the tooltip closes.
        /// </summary>
        public System.IObservable<ToolTipEventArgs> ToolTipClosing => Observable.Create<ToolTipEventArgs>(obs =>
        {
            ToolTipEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.ToolTipClosing += handler;
            return Disposable.Create(() => _data.ToolTipClosing -= handler);
        });

        /// <summary>
        /// Handling the event in the observer keeps the tooltip from showing. Because the observer
        /// runs before the tooltip appears, it can also set the tooltip's content at that moment.
        /// </summary>
        public System.IObservable<ToolTipEventArgs> ToolTipOpening => Observable.Create<ToolTipEventArgs>(obs =>
        {
            ToolTipEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.ToolTipOpening += handler;
            return Disposable.Create(() => _data.ToolTipOpening -= handler);
        });

        /// <summary>
        /// Unloading disposes no subscription: the streams stay attached across unload and reload.
        /// A caller that wants cleanup on unload must dispose its subscriptions itself, for example
        /// by using TakeUntil with this stream.
        /// </summary>
        public System.IObservable<RoutedEventArgs> Unloaded => Observable.Create<RoutedEventArgs>(obs =>
        {
            RoutedEventHandler handler = null;
            handler = (sender, e) => obs.OnNext(e);
            _data.Unloaded += handler;
            return Disposable.Create(() => _data.Unloaded -= handler);
        });

        #endregion FrameworkElementEvents
    }
}
