/*
 * Exposes the events of one ToggleSwitch as Rx observables, with one read-only property per event.
 * Each getter returns a cold observable built with Observable.Create. Nothing touches the control
 * until Subscribe is called. At that point a handler that forwards the event arguments to that one
 * subscriber is added, and disposing the subscription removes exactly that handler. The only
 * shared state is the control reference given to the constructor. Every stream only calls OnNext,
 * never OnCompleted or OnError, so it ends only when its subscription is disposed, and events
 * raised before subscribing or after disposing are never delivered.
 */
namespace ModernWpf.Controls
{
    using System;
    using System.Reactive.Linq;
    using System.Reactive.Disposables;
    using System.Windows;
    using System.Windows.Input;
    
    /// <summary>
    /// Holds no subscriptions itself; each attachment lives in the disposable returned from a
    /// Subscribe call. That disposable's remove action reads _data through this instance, so any
    /// live subscription keeps the wrapper reachable.
    /// </summary>
    internal class RxToggleSwitchEvents
    {
        /// <summary>
        /// The single control that every stream attaches to. Being readonly, a wrapper stays tied
        /// to one control for its whole lifetime. A null control is not rejected here; it surfaces
        /// only as a NullReferenceException on the first Subscribe, at the += on _data.
        /// </summary>
        private readonly ToggleSwitch _data;
        /// <summary>
        /// Only stores the reference and attaches nothing, so constructing a wrapper has no effect
        /// on the control until one of its streams is subscribed.
        /// </summary>
        public RxToggleSwitchEvents(ToggleSwitch data)
        {
            _data = data;
        }
        /// <summary>
        /// Every property below follows this shape, so the notes on the steps of this one apply to
        /// all of them. Only the event, its delegate type and its argument type change from one
        /// property to the next.
        /// </summary>
        public IObservable<DragEventArgs> DragEnter
        {
            get
            {
                // Observable.Create runs this lambda once per Subscribe call, not when the getter
                // runs. Reading the property without subscribing therefore attaches nothing, and
                // two subscribers get two separate handlers on the control. The getter builds a
                // new observable on each access, which is harmless because the observable holds no
                // state of its own.
                return Observable.Create<DragEventArgs>(obs =>
                {
                    // The handler is kept in a local so the dispose action removes the very
                    // delegate that was added. A second, identical lambda written inside the
                    // dispose call would be a different closure object, the -= would match
                    // nothing, and the handler would stay on the control. The sender is dropped,
                    // so only the event arguments reach the subscriber; code that needs the source
                    // reads it from e or from the control.
                    DragEventHandler handler = (sender, e) => obs.OnNext(e);
                    // From here until disposal, the control's handler list holds this delegate and
                    // the delegate holds obs, so the control keeps the subscriber alive. OnNext
                    // runs synchronously inside the event raise, on the thread raising it. An
                    // exception thrown by the subscriber propagates back out into that raise.
                    _data.DragEnter += handler;
                    // Disposable.Create runs this action only on the first Dispose, so disposing a
                    // subscription twice removes the handler once. After removal no further values
                    // arrive, and no completion is sent either.
                    return Disposable.Create(() => _data.DragEnter -= handler);
                });
            }
        }
        /// <summary>
        /// DragEventArgs is one reference object shared by every handler on the route. A subscriber
        /// that sets e.Handled or e.Effects therefore changes what later handlers see, including
        /// other subscribers of this same stream.
        /// </summary>
        public IObservable<DragEventArgs> DragLeave
        {
            get
            {
                return Observable.Create<DragEventArgs>(obs =>
                {
                    DragEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.DragLeave += handler;
                    return Disposable.Create(() => _data.DragLeave -= handler);
                });
            }
        }
        /// <summary>
        /// Attaching with += registers without handledEventsToo. If an earlier handler on the route
        /// marks the event handled, this subscriber receives nothing for it. DragOver is raised
        /// repeatedly while a drag moves over the control, so the subscriber's work runs on every
        /// move.
        /// </summary>
        public IObservable<DragEventArgs> DragOver
        {
            get
            {
                return Observable.Create<DragEventArgs>(obs =>
                {
                    DragEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.DragOver += handler;
                    return Disposable.Create(() => _data.DragOver -= handler);
                });
            }
        }
        /// <summary>
        /// Drop bubbles up from the element under the pointer to the control. e.OriginalSource can
        /// therefore be a part inside the control's template rather than the control itself. The
        /// dropped payload is read through e.Data.
        /// </summary>
        public IObservable<DragEventArgs> Drop
        {
            get
            {
                return Observable.Create<DragEventArgs>(obs =>
                {
                    DragEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.Drop += handler;
                    return Disposable.Create(() => _data.Drop -= handler);
                });
            }
        }
        /// <summary>
        /// Unlike the drag streams, this wraps a plain CLR event rather than a routed one. There is
        /// no Handled flag, and one subscriber cannot hide the change from others.
        /// DependencyPropertyChangedEventArgs is a struct, so each OnNext passes a copy. OldValue
        /// and NewValue are typed object and must be cast, here to bool.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> FocusableChanged
        {
            get
            {
                return Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
                {
                    DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.FocusableChanged += handler;
                    return Disposable.Create(() => _data.FocusableChanged -= handler);
                });
            }
        }
        /// <summary>
        /// Raised on the drag source rather than the target, so it yields values only while this
        /// control is the source of a drag operation. A subscriber can set e.UseDefaultCursors and
        /// e.Handled to take over the cursor shown during the drag.
        /// </summary>
        public IObservable<GiveFeedbackEventArgs> GiveFeedback
        {
            get
            {
                return Observable.Create<GiveFeedbackEventArgs>(obs =>
                {
                    GiveFeedbackEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.GiveFeedback += handler;
                    return Disposable.Create(() => _data.GiveFeedback -= handler);
                });
            }
        }
        /// <summary>
        /// Routed and bubbling, so a value also arrives when an element inside the control's
        /// template takes logical focus. Comparing e.OriginalSource with the control tells the two
        /// cases apart.
        /// </summary>
        public IObservable<RoutedEventArgs> GotFocus
        {
            get
            {
                return Observable.Create<RoutedEventArgs>(obs =>
                {
                    RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.GotFocus += handler;
                    return Disposable.Create(() => _data.GotFocus -= handler);
                });
            }
        }
        /// <summary>
        /// e.OldFocus and e.NewFocus give both ends of the keyboard focus move in one value. This
        /// stream sees the bubbling pass, after the Preview stream further down has had its chance
        /// to cancel it.
        /// </summary>
        public IObservable<KeyboardFocusChangedEventArgs> GotKeyboardFocus
        {
            get
            {
                return Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
                {
                    KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.GotKeyboardFocus += handler;
                    return Disposable.Create(() => _data.GotKeyboardFocus -= handler);
                });
            }
        }
        /// <summary>
        /// MouseEventArgs reports the pointer position through e.GetPosition(relativeTo), measured
        /// against whichever element is passed in.
        /// </summary>
        public IObservable<MouseEventArgs> GotMouseCapture
        {
            get
            {
                return Observable.Create<MouseEventArgs>(obs =>
                {
                    MouseEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.GotMouseCapture += handler;
                    return Disposable.Create(() => _data.GotMouseCapture -= handler);
                });
            }
        }
        /// <summary>
        /// e.StylusDevice identifies which pen took capture, which matters when more than one
        /// stylus device is present.
        /// </summary>
        public IObservable<StylusEventArgs> GotStylusCapture
        {
            get
            {
                return Observable.Create<StylusEventArgs>(obs =>
                {
                    StylusEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.GotStylusCapture += handler;
                    return Disposable.Create(() => _data.GotStylusCapture -= handler);
                });
            }
        }
        /// <summary>
        /// Touch events use the generic EventHandler&lt;TouchEventArgs&gt; instead of a dedicated
        /// delegate type. The local's type must match the event's declared delegate type exactly or
        /// the += does not compile, which is why it differs from the mouse and stylus streams.
        /// e.TouchDevice identifies the contact.
        /// </summary>
        public IObservable<TouchEventArgs> GotTouchCapture
        {
            get
            {
                return Observable.Create<TouchEventArgs>(obs =>
                {
                    EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.GotTouchCapture += handler;
                    return Disposable.Create(() => _data.GotTouchCapture -= handler);
                });
            }
        }
        /// <summary>
        /// Reports the effective value, which is coerced from the parent. It can fire when an
        /// ancestor is disabled or enabled even though the control's own IsEnabled setting never
        /// changed.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsEnabledChanged
        {
            get
            {
                return Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
                {
                    DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.IsEnabledChanged += handler;
                    return Disposable.Create(() => _data.IsEnabledChanged -= handler);
                });
            }
        }
        /// <summary>
        /// Like the other property-change streams here, a new subscription does not receive the
        /// property's current value, only later changes. Code that needs the present state reads
        /// the property on the control at subscribe time.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsHitTestVisibleChanged
        {
            get
            {
                return Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
                {
                    DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.IsHitTestVisibleChanged += handler;
                    return Disposable.Create(() => _data.IsHitTestVisibleChanged -= handler);
                });
            }
        }
        /// <summary>
        /// True only while the control itself holds keyboard focus. The stream below also counts
        /// descendants, and subscribing to both attaches two independent handlers.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusedChanged
        {
            get
            {
                return Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
                {
                    DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.IsKeyboardFocusedChanged += handler;
                    return Disposable.Create(() => _data.IsKeyboardFocusedChanged -= handler);
                });
            }
        }
        /// <summary>
        /// Changes only when focus enters or leaves the control's subtree as a whole. Moving focus
        /// between two descendants raises nothing here, because the value stays true.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusWithinChanged
        {
            get
            {
                return Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
                {
                    DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.IsKeyboardFocusWithinChanged += handler;
                    return Disposable.Create(() => _data.IsKeyboardFocusWithinChanged -= handler);
                });
            }
        }
        /// <summary>
        /// One stream carries both directions of the capture change, told apart by NewValue. This
        /// differs from the separate GotMouseCapture and LostMouseCapture streams.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsMouseCapturedChanged
        {
            get
            {
                return Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
                {
                    DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.IsMouseCapturedChanged += handler;
                    return Disposable.Create(() => _data.IsMouseCapturedChanged -= handler);
                });
            }
        }
        /// <summary>
        /// Also true while a descendant holds mouse capture, so it stays true when capture passes
        /// from the control to one of its template parts.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsMouseCaptureWithinChanged
        {
            get
            {
                return Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
                {
                    DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.IsMouseCaptureWithinChanged += handler;
                    return Disposable.Create(() => _data.IsMouseCaptureWithinChanged -= handler);
                });
            }
        }
        /// <summary>
        /// True only when the control itself, not a child, is the topmost element under the
        /// pointer. With a templated control the pointer is usually over a template part, so this
        /// value can stay false while the pointer is within the control.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsMouseDirectlyOverChanged
        {
            get
            {
                return Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
                {
                    DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.IsMouseDirectlyOverChanged += handler;
                    return Disposable.Create(() => _data.IsMouseDirectlyOverChanged -= handler);
                });
            }
        }
        /// <summary>
        /// Stylus counterpart of the mouse capture change stream; NewValue tells whether capture
        /// was gained or lost.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsStylusCapturedChanged
        {
            get
            {
                return Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
                {
                    DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.IsStylusCapturedChanged += handler;
                    return Disposable.Create(() => _data.IsStylusCapturedChanged -= handler);
                });
            }
        }
        /// <summary>
        /// Includes capture held by descendants, matching the mouse capture-within stream above.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsStylusCaptureWithinChanged
        {
            get
            {
                return Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
                {
                    DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.IsStylusCaptureWithinChanged += handler;
                    return Disposable.Create(() => _data.IsStylusCaptureWithinChanged -= handler);
                });
            }
        }
        /// <summary>
        /// As with the mouse version, a template part covering the control keeps this false even
        /// while the stylus is over the control's area.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsStylusDirectlyOverChanged
        {
            get
            {
                return Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
                {
                    DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.IsStylusDirectlyOverChanged += handler;
                    return Disposable.Create(() => _data.IsStylusDirectlyOverChanged -= handler);
                });
            }
        }
        /// <summary>
        /// IsVisible depends on the control's own Visibility, on every ancestor's visibility and on
        /// being connected to a presentation source. It can therefore change when a parent is
        /// hidden or the control is removed, without the control's own Visibility changing.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsVisibleChanged
        {
            get
            {
                return Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
                {
                    DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.IsVisibleChanged += handler;
                    return Disposable.Create(() => _data.IsVisibleChanged -= handler);
                });
            }
        }
        /// <summary>
        /// Key events route from the focused element, so this yields values only while keyboard
        /// focus is on the control or a descendant. Keys already marked handled by a child never
        /// reach this stream, because the handler was added without handledEventsToo. Setting
        /// e.Handled here stops ancestors' normal handlers from seeing the key.
        /// </summary>
        public IObservable<KeyEventArgs> KeyDown
        {
            get
            {
                return Observable.Create<KeyEventArgs>(obs =>
                {
                    KeyEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.KeyDown += handler;
                    return Disposable.Create(() => _data.KeyDown -= handler);
                });
            }
        }
        /// <summary>
        /// When Alt is part of the press, e.Key reports Key.System and the actual key is found in
        /// e.SystemKey.
        /// </summary>
        public IObservable<KeyEventArgs> KeyUp
        {
            get
            {
                return Observable.Create<KeyEventArgs>(obs =>
                {
                    KeyEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.KeyUp += handler;
                    return Disposable.Create(() => _data.KeyUp -= handler);
                });
            }
        }
        /// <summary>
        /// A plain EventHandler with bare EventArgs, not routed. It is raised after layout passes
        /// on the dispatcher generally, not only for this control, so it can emit often and carries
        /// nothing that says what changed.
        /// </summary>
        public IObservable<EventArgs> LayoutUpdated
        {
            get
            {
                return Observable.Create<EventArgs>(obs =>
                {
                    EventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.LayoutUpdated += handler;
                    return Disposable.Create(() => _data.LayoutUpdated -= handler);
                });
            }
        }
        /// <summary>
        /// Bubbling counterpart of GotFocus. A value arrives when a descendant loses logical focus
        /// as well as when the control itself does.
        /// </summary>
        public IObservable<RoutedEventArgs> LostFocus
        {
            get
            {
                return Observable.Create<RoutedEventArgs>(obs =>
                {
                    RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.LostFocus += handler;
                    return Disposable.Create(() => _data.LostFocus -= handler);
                });
            }
        }
        /// <summary>
        /// The arguments hold the element losing focus and the one receiving it, so a subscriber
        /// can tell whether focus moved within the control or left it.
        /// </summary>
        public IObservable<KeyboardFocusChangedEventArgs> LostKeyboardFocus
        {
            get
            {
                return Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
                {
                    KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.LostKeyboardFocus += handler;
                    return Disposable.Create(() => _data.LostKeyboardFocus -= handler);
                });
            }
        }
        /// <summary>
        /// Raised whenever the control loses mouse capture, not only when it is explicitly
        /// released. A subscriber can learn that a capture taken on the control has ended even when
        /// some other cause ended it.
        /// </summary>
        public IObservable<MouseEventArgs> LostMouseCapture
        {
            get
            {
                return Observable.Create<MouseEventArgs>(obs =>
                {
                    MouseEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.LostMouseCapture += handler;
                    return Disposable.Create(() => _data.LostMouseCapture -= handler);
                });
            }
        }
        /// <summary>
        /// Stylus counterpart of LostMouseCapture, identifying the device through e.StylusDevice.
        /// </summary>
        public IObservable<StylusEventArgs> LostStylusCapture
        {
            get
            {
                return Observable.Create<StylusEventArgs>(obs =>
                {
                    StylusEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.LostStylusCapture += handler;
                    return Disposable.Create(() => _data.LostStylusCapture -= handler);
                });
            }
        }
        /// <summary>
        /// Same generic delegate form as the other touch streams; e.TouchDevice tells which contact
        /// lost capture.
        /// </summary>
        public IObservable<TouchEventArgs> LostTouchCapture
        {
            get
            {
                return Observable.Create<TouchEventArgs>(obs =>
                {
                    EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.LostTouchCapture += handler;
                    return Disposable.Create(() => _data.LostTouchCapture -= handler);
                });
            }
        }
        /// <summary>
        /// The manipulation streams yield values only when the control's IsManipulationEnabled is
        /// true. Like the touch streams, they use EventHandler&lt;T&gt;. This one reports when a
        /// manipulation pushes past its container's bounds.
        /// </summary>
        public IObservable<ManipulationBoundaryFeedbackEventArgs> ManipulationBoundaryFeedback
        {
            get
            {
                return Observable.Create<ManipulationBoundaryFeedbackEventArgs>(obs =>
                {
                    EventHandler<ManipulationBoundaryFeedbackEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.ManipulationBoundaryFeedback += handler;
                    return Disposable.Create(() => _data.ManipulationBoundaryFeedback -= handler);
                });
            }
        }
        /// <summary>
        /// Emitted once at the end of a manipulation, including any inertia phase.
        /// e.TotalManipulation holds the accumulated translation, scale and rotation.
        /// </summary>
        public IObservable<ManipulationCompletedEventArgs> ManipulationCompleted
        {
            get
            {
                return Observable.Create<ManipulationCompletedEventArgs>(obs =>
                {
                    EventHandler<ManipulationCompletedEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.ManipulationCompleted += handler;
                    return Disposable.Create(() => _data.ManipulationCompleted -= handler);
                });
            }
        }
        /// <summary>
        /// Raised repeatedly while the manipulation runs. e.DeltaManipulation holds the change
        /// since the previous value and e.CumulativeManipulation the total so far.
        /// </summary>
        public IObservable<ManipulationDeltaEventArgs> ManipulationDelta
        {
            get
            {
                return Observable.Create<ManipulationDeltaEventArgs>(obs =>
                {
                    EventHandler<ManipulationDeltaEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.ManipulationDelta += handler;
                    return Disposable.Create(() => _data.ManipulationDelta -= handler);
                });
            }
        }
        /// <summary>
        /// Because OnNext runs inside the raise, a subscriber can set e.TranslationBehavior and the
        /// other inertia settings here, and they take effect before inertia begins.
        /// </summary>
        public IObservable<ManipulationInertiaStartingEventArgs> ManipulationInertiaStarting
        {
            get
            {
                return Observable.Create<ManipulationInertiaStartingEventArgs>(obs =>
                {
                    EventHandler<ManipulationInertiaStartingEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.ManipulationInertiaStarting += handler;
                    return Disposable.Create(() => _data.ManipulationInertiaStarting -= handler);
                });
            }
        }
        /// <summary>
        /// e.ManipulationOrigin gives the starting point of the manipulation in container
        /// coordinates.
        /// </summary>
        public IObservable<ManipulationStartedEventArgs> ManipulationStarted
        {
            get
            {
                return Observable.Create<ManipulationStartedEventArgs>(obs =>
                {
                    EventHandler<ManipulationStartedEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.ManipulationStarted += handler;
                    return Disposable.Create(() => _data.ManipulationStarted -= handler);
                });
            }
        }
        /// <summary>
        /// The earliest manipulation event. Changes a subscriber makes to e.ManipulationContainer
        /// or e.Mode during OnNext decide how the manipulation that follows is measured.
        /// </summary>
        public IObservable<ManipulationStartingEventArgs> ManipulationStarting
        {
            get
            {
                return Observable.Create<ManipulationStartingEventArgs>(obs =>
                {
                    EventHandler<ManipulationStartingEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.ManipulationStarting += handler;
                    return Disposable.Create(() => _data.ManipulationStarting -= handler);
                });
            }
        }
        /// <summary>
        /// Covers every mouse button. e.ChangedButton tells which one was pressed, and e.ClickCount
        /// counts rapid repeated presses.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseDown
        {
            get
            {
                return Observable.Create<MouseButtonEventArgs>(obs =>
                {
                    MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.MouseDown += handler;
                    return Disposable.Create(() => _data.MouseDown -= handler);
                });
            }
        }
        /// <summary>
        /// MouseEnter is raised directly on the control and does not bubble, so pointer movement
        /// between its template parts does not produce extra values.
        /// </summary>
        public IObservable<MouseEventArgs> MouseEnter
        {
            get
            {
                return Observable.Create<MouseEventArgs>(obs =>
                {
                    MouseEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.MouseEnter += handler;
                    return Disposable.Create(() => _data.MouseEnter -= handler);
                });
            }
        }
        /// <summary>
        /// Direct like MouseEnter, so it emits once when the pointer leaves the control as a whole.
        /// </summary>
        public IObservable<MouseEventArgs> MouseLeave
        {
            get
            {
                return Observable.Create<MouseEventArgs>(obs =>
                {
                    MouseEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.MouseLeave += handler;
                    return Disposable.Create(() => _data.MouseLeave -= handler);
                });
            }
        }
        /// <summary>
        /// e.ClickCount is 2 on the second press of a double-click, so this stream sees both
        /// presses that also lead to a MouseDoubleClick value.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseLeftButtonDown
        {
            get
            {
                return Observable.Create<MouseButtonEventArgs>(obs =>
                {
                    MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.MouseLeftButtonDown += handler;
                    return Disposable.Create(() => _data.MouseLeftButtonDown -= handler);
                });
            }
        }
        /// <summary>
        /// Paired with the press above. If the press started elsewhere and the control does not
        /// hold capture, the release can arrive here without a matching press.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseLeftButtonUp
        {
            get
            {
                return Observable.Create<MouseButtonEventArgs>(obs =>
                {
                    MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.MouseLeftButtonUp += handler;
                    return Disposable.Create(() => _data.MouseLeftButtonUp -= handler);
                });
            }
        }
        /// <summary>
        /// Raised on every pointer move over the control or while it holds capture. Subscriber work
        /// here runs at input rate inside the raise.
        /// </summary>
        public IObservable<MouseEventArgs> MouseMove
        {
            get
            {
                return Observable.Create<MouseEventArgs>(obs =>
                {
                    MouseEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.MouseMove += handler;
                    return Disposable.Create(() => _data.MouseMove -= handler);
                });
            }
        }
        /// <summary>
        /// Right-button counterpart of MouseLeftButtonDown, with the same ClickCount behaviour.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseRightButtonDown
        {
            get
            {
                return Observable.Create<MouseButtonEventArgs>(obs =>
                {
                    MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.MouseRightButtonDown += handler;
                    return Disposable.Create(() => _data.MouseRightButtonDown -= handler);
                });
            }
        }
        /// <summary>
        /// Right-button release. Context menu handling follows from this input, so the
        /// ContextMenuOpening stream further down may emit after it.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseRightButtonUp
        {
            get
            {
                return Observable.Create<MouseButtonEventArgs>(obs =>
                {
                    MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.MouseRightButtonUp += handler;
                    return Disposable.Create(() => _data.MouseRightButtonUp -= handler);
                });
            }
        }
        /// <summary>
        /// Any button release; e.ChangedButton names which button.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseUp
        {
            get
            {
                return Observable.Create<MouseButtonEventArgs>(obs =>
                {
                    MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.MouseUp += handler;
                    return Disposable.Create(() => _data.MouseUp -= handler);
                });
            }
        }
        /// <summary>
        /// e.Delta is positive when the wheel rolls away from the user and commonly arrives in
        /// steps of 120 per notch.
        /// </summary>
        public IObservable<MouseWheelEventArgs> MouseWheel
        {
            get
            {
                return Observable.Create<MouseWheelEventArgs>(obs =>
                {
                    MouseWheelEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.MouseWheel += handler;
                    return Disposable.Create(() => _data.MouseWheel -= handler);
                });
            }
        }
        /// <summary>
        /// Preview events tunnel from the root toward the target and run before their bubbling
        /// pair. A subscriber that sets e.Handled here suppresses DragEnter for normally registered
        /// handlers, including the DragEnter stream above.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragEnter
        {
            get
            {
                return Observable.Create<DragEventArgs>(obs =>
                {
                    DragEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewDragEnter += handler;
                    return Disposable.Create(() => _data.PreviewDragEnter -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling counterpart of DragLeave, seen before any child handler can act on the event.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragLeave
        {
            get
            {
                return Observable.Create<DragEventArgs>(obs =>
                {
                    DragEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewDragLeave += handler;
                    return Disposable.Create(() => _data.PreviewDragLeave -= handler);
                });
            }
        }
        /// <summary>
        /// Raised as often as DragOver, but first. Setting e.Effects here lets a subscriber decide
        /// the drop effect before template parts get a say.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragOver
        {
            get
            {
                return Observable.Create<DragEventArgs>(obs =>
                {
                    DragEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewDragOver += handler;
                    return Disposable.Create(() => _data.PreviewDragOver -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling drop. Marking it handled here keeps the bubbling Drop stream from emitting for
        /// the same drop.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDrop
        {
            get
            {
                return Observable.Create<DragEventArgs>(obs =>
                {
                    DragEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewDrop += handler;
                    return Disposable.Create(() => _data.PreviewDrop -= handler);
                });
            }
        }
        /// <summary>
        /// Source-side tunneling feedback, raised before GiveFeedback.
        /// </summary>
        public IObservable<GiveFeedbackEventArgs> PreviewGiveFeedback
        {
            get
            {
                return Observable.Create<GiveFeedbackEventArgs>(obs =>
                {
                    GiveFeedbackEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewGiveFeedback += handler;
                    return Disposable.Create(() => _data.PreviewGiveFeedback -= handler);
                });
            }
        }
        /// <summary>
        /// Marking this handled cancels the focus change, so a subscriber here can keep keyboard
        /// focus from entering the control. The GotKeyboardFocus stream then stays silent.
        /// </summary>
        public IObservable<KeyboardFocusChangedEventArgs> PreviewGotKeyboardFocus
        {
            get
            {
                return Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
                {
                    KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewGotKeyboardFocus += handler;
                    return Disposable.Create(() => _data.PreviewGotKeyboardFocus -= handler);
                });
            }
        }
        /// <summary>
        /// Reaches the subscriber before any child inside the control's template can handle the
        /// key. This is how keys that a child would otherwise swallow can still be observed.
        /// </summary>
        public IObservable<KeyEventArgs> PreviewKeyDown
        {
            get
            {
                return Observable.Create<KeyEventArgs>(obs =>
                {
                    KeyEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewKeyDown += handler;
                    return Disposable.Create(() => _data.PreviewKeyDown -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling key release; the Key and SystemKey rule described for KeyUp applies here too.
        /// </summary>
        public IObservable<KeyEventArgs> PreviewKeyUp
        {
            get
            {
                return Observable.Create<KeyEventArgs>(obs =>
                {
                    KeyEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewKeyUp += handler;
                    return Disposable.Create(() => _data.PreviewKeyUp -= handler);
                });
            }
        }
        /// <summary>
        /// Marking this handled keeps focus on the control, cancelling the move that raised it.
        /// </summary>
        public IObservable<KeyboardFocusChangedEventArgs> PreviewLostKeyboardFocus
        {
            get
            {
                return Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
                {
                    KeyboardFocusChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewLostKeyboardFocus += handler;
                    return Disposable.Create(() => _data.PreviewLostKeyboardFocus -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling press for any button, ahead of MouseDown and the button-specific streams.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseDown
        {
            get
            {
                return Observable.Create<MouseButtonEventArgs>(obs =>
                {
                    MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewMouseDown += handler;
                    return Disposable.Create(() => _data.PreviewMouseDown -= handler);
                });
            }
        }
        /// <summary>
        /// Left-button press seen before template parts can handle it.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonDown
        {
            get
            {
                return Observable.Create<MouseButtonEventArgs>(obs =>
                {
                    MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewMouseLeftButtonDown += handler;
                    return Disposable.Create(() => _data.PreviewMouseLeftButtonDown -= handler);
                });
            }
        }
        /// <summary>
        /// Left-button release in the tunneling pass.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonUp
        {
            get
            {
                return Observable.Create<MouseButtonEventArgs>(obs =>
                {
                    MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewMouseLeftButtonUp += handler;
                    return Disposable.Create(() => _data.PreviewMouseLeftButtonUp -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling move, raised at the same rate as MouseMove and before it.
        /// </summary>
        public IObservable<MouseEventArgs> PreviewMouseMove
        {
            get
            {
                return Observable.Create<MouseEventArgs>(obs =>
                {
                    MouseEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewMouseMove += handler;
                    return Disposable.Create(() => _data.PreviewMouseMove -= handler);
                });
            }
        }
        /// <summary>
        /// Right-button press, tunneling pass.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseRightButtonDown
        {
            get
            {
                return Observable.Create<MouseButtonEventArgs>(obs =>
                {
                    MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewMouseRightButtonDown += handler;
                    return Disposable.Create(() => _data.PreviewMouseRightButtonDown -= handler);
                });
            }
        }
        /// <summary>
        /// Right-button release, tunneling pass.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseRightButtonUp
        {
            get
            {
                return Observable.Create<MouseButtonEventArgs>(obs =>
                {
                    MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewMouseRightButtonUp += handler;
                    return Disposable.Create(() => _data.PreviewMouseRightButtonUp -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling release for any button.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseUp
        {
            get
            {
                return Observable.Create<MouseButtonEventArgs>(obs =>
                {
                    MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewMouseUp += handler;
                    return Disposable.Create(() => _data.PreviewMouseUp -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling wheel. Handling it here keeps a scrolling child from receiving the wheel
        /// input.
        /// </summary>
        public IObservable<MouseWheelEventArgs> PreviewMouseWheel
        {
            get
            {
                return Observable.Create<MouseWheelEventArgs>(obs =>
                {
                    MouseWheelEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewMouseWheel += handler;
                    return Disposable.Create(() => _data.PreviewMouseWheel -= handler);
                });
            }
        }
        /// <summary>
        /// Source-side drag check, tunneling, raised before QueryContinueDrag.
        /// </summary>
        public IObservable<QueryContinueDragEventArgs> PreviewQueryContinueDrag
        {
            get
            {
                return Observable.Create<QueryContinueDragEventArgs>(obs =>
                {
                    QueryContinueDragEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewQueryContinueDrag += handler;
                    return Disposable.Create(() => _data.PreviewQueryContinueDrag -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling pass for a stylus barrel button press; e.StylusButton names the button.
        /// </summary>
        public IObservable<StylusButtonEventArgs> PreviewStylusButtonDown
        {
            get
            {
                return Observable.Create<StylusButtonEventArgs>(obs =>
                {
                    StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewStylusButtonDown += handler;
                    return Disposable.Create(() => _data.PreviewStylusButtonDown -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling barrel button release.
        /// </summary>
        public IObservable<StylusButtonEventArgs> PreviewStylusButtonUp
        {
            get
            {
                return Observable.Create<StylusButtonEventArgs>(obs =>
                {
                    StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewStylusButtonUp += handler;
                    return Disposable.Create(() => _data.PreviewStylusButtonUp -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling pen-down; StylusDownEventArgs adds e.TapCount.
        /// </summary>
        public IObservable<StylusDownEventArgs> PreviewStylusDown
        {
            get
            {
                return Observable.Create<StylusDownEventArgs>(obs =>
                {
                    StylusDownEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewStylusDown += handler;
                    return Disposable.Create(() => _data.PreviewStylusDown -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling hover movement while the pen is in range but not touching.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusInAirMove
        {
            get
            {
                return Observable.Create<StylusEventArgs>(obs =>
                {
                    StylusEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewStylusInAirMove += handler;
                    return Disposable.Create(() => _data.PreviewStylusInAirMove -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling notice that the pen has come within detection range.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusInRange
        {
            get
            {
                return Observable.Create<StylusEventArgs>(obs =>
                {
                    StylusEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewStylusInRange += handler;
                    return Disposable.Create(() => _data.PreviewStylusInRange -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling movement while the pen is down.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusMove
        {
            get
            {
                return Observable.Create<StylusEventArgs>(obs =>
                {
                    StylusEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewStylusMove += handler;
                    return Disposable.Create(() => _data.PreviewStylusMove -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling notice that the pen has left detection range.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusOutOfRange
        {
            get
            {
                return Observable.Create<StylusEventArgs>(obs =>
                {
                    StylusEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewStylusOutOfRange += handler;
                    return Disposable.Create(() => _data.PreviewStylusOutOfRange -= handler);
                });
            }
        }
        /// <summary>
        /// e.SystemGesture names the recognized gesture, such as a tap or a drag.
        /// </summary>
        public IObservable<StylusSystemGestureEventArgs> PreviewStylusSystemGesture
        {
            get
            {
                return Observable.Create<StylusSystemGestureEventArgs>(obs =>
                {
                    StylusSystemGestureEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewStylusSystemGesture += handler;
                    return Disposable.Create(() => _data.PreviewStylusSystemGesture -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling pen-up.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusUp
        {
            get
            {
                return Observable.Create<StylusEventArgs>(obs =>
                {
                    StylusEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewStylusUp += handler;
                    return Disposable.Create(() => _data.PreviewStylusUp -= handler);
                });
            }
        }
        /// <summary>
        /// Carries composed characters in e.Text rather than keys, and arrives after the key events
        /// that produced them. Handling it here keeps those characters from reaching TextInput.
        /// </summary>
        public IObservable<TextCompositionEventArgs> PreviewTextInput
        {
            get
            {
                return Observable.Create<TextCompositionEventArgs>(obs =>
                {
                    TextCompositionEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewTextInput += handler;
                    return Disposable.Create(() => _data.PreviewTextInput -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling touch-down. A touch that no handler marks as handled is also promoted to mouse
        /// events.
        /// </summary>
        public IObservable<TouchEventArgs> PreviewTouchDown
        {
            get
            {
                return Observable.Create<TouchEventArgs>(obs =>
                {
                    EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewTouchDown += handler;
                    return Disposable.Create(() => _data.PreviewTouchDown -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling touch movement, raised at input rate.
        /// </summary>
        public IObservable<TouchEventArgs> PreviewTouchMove
        {
            get
            {
                return Observable.Create<TouchEventArgs>(obs =>
                {
                    EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewTouchMove += handler;
                    return Disposable.Create(() => _data.PreviewTouchMove -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling touch release.
        /// </summary>
        public IObservable<TouchEventArgs> PreviewTouchUp
        {
            get
            {
                return Observable.Create<TouchEventArgs>(obs =>
                {
                    EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewTouchUp += handler;
                    return Disposable.Create(() => _data.PreviewTouchUp -= handler);
                });
            }
        }
        /// <summary>
        /// Raised on the drag source while a drag is in progress. A subscriber can set e.Action to
        /// cancel or complete the drag and read e.EscapePressed and e.KeyStates.
        /// </summary>
        public IObservable<QueryContinueDragEventArgs> QueryContinueDrag
        {
            get
            {
                return Observable.Create<QueryContinueDragEventArgs>(obs =>
                {
                    QueryContinueDragEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.QueryContinueDrag += handler;
                    return Disposable.Create(() => _data.QueryContinueDrag -= handler);
                });
            }
        }
        /// <summary>
        /// Setting e.Cursor and marking the event handled chooses the cursor shown over the
        /// control.
        /// </summary>
        public IObservable<QueryCursorEventArgs> QueryCursor
        {
            get
            {
                return Observable.Create<QueryCursorEventArgs>(obs =>
                {
                    QueryCursorEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.QueryCursor += handler;
                    return Disposable.Create(() => _data.QueryCursor -= handler);
                });
            }
        }
        /// <summary>
        /// Bubbling stylus barrel button press.
        /// </summary>
        public IObservable<StylusButtonEventArgs> StylusButtonDown
        {
            get
            {
                return Observable.Create<StylusButtonEventArgs>(obs =>
                {
                    StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.StylusButtonDown += handler;
                    return Disposable.Create(() => _data.StylusButtonDown -= handler);
                });
            }
        }
        /// <summary>
        /// Bubbling barrel button release.
        /// </summary>
        public IObservable<StylusButtonEventArgs> StylusButtonUp
        {
            get
            {
                return Observable.Create<StylusButtonEventArgs>(obs =>
                {
                    StylusButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.StylusButtonUp += handler;
                    return Disposable.Create(() => _data.StylusButtonUp -= handler);
                });
            }
        }
        /// <summary>
        /// Bubbling pen-down, with e.TapCount from StylusDownEventArgs.
        /// </summary>
        public IObservable<StylusDownEventArgs> StylusDown
        {
            get
            {
                return Observable.Create<StylusDownEventArgs>(obs =>
                {
                    StylusDownEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.StylusDown += handler;
                    return Disposable.Create(() => _data.StylusDown -= handler);
                });
            }
        }
        /// <summary>
        /// Raised when the pen moves over the control's bounds.
        /// </summary>
        public IObservable<StylusEventArgs> StylusEnter
        {
            get
            {
                return Observable.Create<StylusEventArgs>(obs =>
                {
                    StylusEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.StylusEnter += handler;
                    return Disposable.Create(() => _data.StylusEnter -= handler);
                });
            }
        }
        /// <summary>
        /// Bubbling hover movement.
        /// </summary>
        public IObservable<StylusEventArgs> StylusInAirMove
        {
            get
            {
                return Observable.Create<StylusEventArgs>(obs =>
                {
                    StylusEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.StylusInAirMove += handler;
                    return Disposable.Create(() => _data.StylusInAirMove -= handler);
                });
            }
        }
        /// <summary>
        /// Bubbling in-range notice.
        /// </summary>
        public IObservable<StylusEventArgs> StylusInRange
        {
            get
            {
                return Observable.Create<StylusEventArgs>(obs =>
                {
                    StylusEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.StylusInRange += handler;
                    return Disposable.Create(() => _data.StylusInRange -= handler);
                });
            }
        }
        /// <summary>
        /// Raised when the pen leaves the control's bounds.
        /// </summary>
        public IObservable<StylusEventArgs> StylusLeave
        {
            get
            {
                return Observable.Create<StylusEventArgs>(obs =>
                {
                    StylusEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.StylusLeave += handler;
                    return Disposable.Create(() => _data.StylusLeave -= handler);
                });
            }
        }
        /// <summary>
        /// Bubbling pen movement while down.
        /// </summary>
        public IObservable<StylusEventArgs> StylusMove
        {
            get
            {
                return Observable.Create<StylusEventArgs>(obs =>
                {
                    StylusEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.StylusMove += handler;
                    return Disposable.Create(() => _data.StylusMove -= handler);
                });
            }
        }
        /// <summary>
        /// Bubbling out-of-range notice.
        /// </summary>
        public IObservable<StylusEventArgs> StylusOutOfRange
        {
            get
            {
                return Observable.Create<StylusEventArgs>(obs =>
                {
                    StylusEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.StylusOutOfRange += handler;
                    return Disposable.Create(() => _data.StylusOutOfRange -= handler);
                });
            }
        }
        /// <summary>
        /// Bubbling system gesture.
        /// </summary>
        public IObservable<StylusSystemGestureEventArgs> StylusSystemGesture
        {
            get
            {
                return Observable.Create<StylusSystemGestureEventArgs>(obs =>
                {
                    StylusSystemGestureEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.StylusSystemGesture += handler;
                    return Disposable.Create(() => _data.StylusSystemGesture -= handler);
                });
            }
        }
        /// <summary>
        /// Bubbling pen-up.
        /// </summary>
        public IObservable<StylusEventArgs> StylusUp
        {
            get
            {
                return Observable.Create<StylusEventArgs>(obs =>
                {
                    StylusEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.StylusUp += handler;
                    return Disposable.Create(() => _data.StylusUp -= handler);
                });
            }
        }
        /// <summary>
        /// Bubbling text input. Text that a child already handled, or that the Preview subscriber
        /// marked handled, never reaches this stream.
        /// </summary>
        public IObservable<TextCompositionEventArgs> TextInput
        {
            get
            {
                return Observable.Create<TextCompositionEventArgs>(obs =>
                {
                    TextCompositionEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.TextInput += handler;
                    return Disposable.Create(() => _data.TextInput -= handler);
                });
            }
        }
        /// <summary>
        /// Because unhandled touch is promoted to mouse input, a subscriber of both this stream and
        /// MouseDown can see one contact twice.
        /// </summary>
        public IObservable<TouchEventArgs> TouchDown
        {
            get
            {
                return Observable.Create<TouchEventArgs>(obs =>
                {
                    EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.TouchDown += handler;
                    return Disposable.Create(() => _data.TouchDown -= handler);
                });
            }
        }
        /// <summary>
        /// A contact moving onto the control.
        /// </summary>
        public IObservable<TouchEventArgs> TouchEnter
        {
            get
            {
                return Observable.Create<TouchEventArgs>(obs =>
                {
                    EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.TouchEnter += handler;
                    return Disposable.Create(() => _data.TouchEnter -= handler);
                });
            }
        }
        /// <summary>
        /// A contact moving off the control.
        /// </summary>
        public IObservable<TouchEventArgs> TouchLeave
        {
            get
            {
                return Observable.Create<TouchEventArgs>(obs =>
                {
                    EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.TouchLeave += handler;
                    return Disposable.Create(() => _data.TouchLeave -= handler);
                });
            }
        }
        /// <summary>
        /// Touch movement, raised at input rate.
        /// </summary>
        public IObservable<TouchEventArgs> TouchMove
        {
            get
            {
                return Observable.Create<TouchEventArgs>(obs =>
                {
                    EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.TouchMove += handler;
                    return Disposable.Create(() => _data.TouchMove -= handler);
                });
            }
        }
        /// <summary>
        /// Contact release.
        /// </summary>
        public IObservable<TouchEventArgs> TouchUp
        {
            get
            {
                return Observable.Create<TouchEventArgs>(obs =>
                {
                    EventHandler<TouchEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.TouchUp += handler;
                    return Disposable.Create(() => _data.TouchUp -= handler);
                });
            }
        }
        /// <summary>
        /// The argument and delegate types carry the System.Windows.Controls prefix because only
        /// System.Windows and System.Windows.Input are imported here. This reports a context menu
        /// on the control closing.
        /// </summary>
        public IObservable<System.Windows.Controls.ContextMenuEventArgs> ContextMenuClosing
        {
            get
            {
                return Observable.Create<System.Windows.Controls.ContextMenuEventArgs>(obs =>
                {
                    System.Windows.Controls.ContextMenuEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.ContextMenuClosing += handler;
                    return Disposable.Create(() => _data.ContextMenuClosing -= handler);
                });
            }
        }
        /// <summary>
        /// Marking e.Handled inside OnNext keeps the context menu from opening, since the
        /// subscriber runs during the raise.
        /// </summary>
        public IObservable<System.Windows.Controls.ContextMenuEventArgs> ContextMenuOpening
        {
            get
            {
                return Observable.Create<System.Windows.Controls.ContextMenuEventArgs>(obs =>
                {
                    System.Windows.Controls.ContextMenuEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.ContextMenuOpening += handler;
                    return Disposable.Create(() => _data.ContextMenuOpening -= handler);
                });
            }
        }
        /// <summary>
        /// The data context is inherited, so this fires when an ancestor's DataContext changes as
        /// well. NewValue is the new object, which can be null.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> DataContextChanged
        {
            get
            {
                return Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
                {
                    DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.DataContextChanged += handler;
                    return Disposable.Create(() => _data.DataContextChanged -= handler);
                });
            }
        }
        /// <summary>
        /// Nothing is replayed. If the control was already initialized when Subscribe is called,
        /// this stream never emits; IsInitialized on the control shows which case applies.
        /// </summary>
        public IObservable<EventArgs> Initialized
        {
            get
            {
                return Observable.Create<EventArgs>(obs =>
                {
                    EventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.Initialized += handler;
                    return Disposable.Create(() => _data.Initialized -= handler);
                });
            }
        }
        /// <summary>
        /// Loaded can be raised more than once, for example when the control is removed from a tree
        /// and added again. The stream can therefore emit repeatedly.
        /// </summary>
        public IObservable<RoutedEventArgs> Loaded
        {
            get
            {
                return Observable.Create<RoutedEventArgs>(obs =>
                {
                    RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.Loaded += handler;
                    return Disposable.Create(() => _data.Loaded -= handler);
                });
            }
        }
        /// <summary>
        /// e.TargetObject and e.TargetRect describe what should become visible. The request bubbles
        /// to ancestors, and marking it handled here stops them from scrolling it into view.
        /// </summary>
        public IObservable<RequestBringIntoViewEventArgs> RequestBringIntoView
        {
            get
            {
                return Observable.Create<RequestBringIntoViewEventArgs>(obs =>
                {
                    RequestBringIntoViewEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.RequestBringIntoView += handler;
                    return Disposable.Create(() => _data.RequestBringIntoView -= handler);
                });
            }
        }
        /// <summary>
        /// e.PreviousSize and e.NewSize give both sizes, and e.WidthChanged and e.HeightChanged
        /// tell which dimension moved.
        /// </summary>
        public IObservable<SizeChangedEventArgs> SizeChanged
        {
            get
            {
                return Observable.Create<SizeChangedEventArgs>(obs =>
                {
                    SizeChangedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.SizeChanged += handler;
                    return Disposable.Create(() => _data.SizeChanged -= handler);
                });
            }
        }
        /// <summary>
        /// Only bindings on the control that set NotifyOnSourceUpdated raise this. Without that
        /// setting the stream stays silent even while values flow to the source.
        /// </summary>
        public IObservable<System.Windows.Data.DataTransferEventArgs> SourceUpdated
        {
            get
            {
                return Observable.Create<System.Windows.Data.DataTransferEventArgs>(obs =>
                {
                    EventHandler<System.Windows.Data.DataTransferEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.SourceUpdated += handler;
                    return Disposable.Create(() => _data.SourceUpdated -= handler);
                });
            }
        }
        /// <summary>
        /// Raised for bindings that set NotifyOnTargetUpdated, after a new value has been written
        /// to the control's property.
        /// </summary>
        public IObservable<System.Windows.Data.DataTransferEventArgs> TargetUpdated
        {
            get
            {
                return Observable.Create<System.Windows.Data.DataTransferEventArgs>(obs =>
                {
                    EventHandler<System.Windows.Data.DataTransferEventArgs> handler = (sender, e) => obs.OnNext(e);
                    _data.TargetUpdated += handler;
                    return Disposable.Create(() => _data.TargetUpdated -= handler);
                });
            }
        }
        /// <summary>
        /// Reports a tooltip on the control closing.
        /// </summary>
        public IObservable<System.Windows.Controls.ToolTipEventArgs> ToolTipClosing
        {
            get
            {
                return Observable.Create<System.Windows.Controls.ToolTipEventArgs>(obs =>
                {
                    System.Windows.Controls.ToolTipEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.ToolTipClosing += handler;
                    return Disposable.Create(() => _data.ToolTipClosing -= handler);
                });
            }
        }
        /// <summary>
        /// Marking the event handled keeps the tooltip from showing, since the subscriber runs
        /// inside the raise.
        /// </summary>
        public IObservable<System.Windows.Controls.ToolTipEventArgs> ToolTipOpening
        {
            get
            {
                return Observable.Create<System.Windows.Controls.ToolTipEventArgs>(obs =>
                {
                    System.Windows.Controls.ToolTipEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.ToolTipOpening += handler;
                    return Disposable.Create(() => _data.ToolTipOpening -= handler);
                });
            }
        }
        /// <summary>
        /// Unloaded does not dispose any subscription. A subscription started on each Loaded value
        /// and never disposed stays attached across reloads and adds another handler on every load.
        /// </summary>
        public IObservable<RoutedEventArgs> Unloaded
        {
            get
            {
                return Observable.Create<RoutedEventArgs>(obs =>
                {
                    RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.Unloaded += handler;
                    return Disposable.Create(() => _data.Unloaded -= handler);
                });
            }
        }
        /// <summary>
        /// A Control-level event raised for a double-click of any button, with e.ChangedButton
        /// naming the button. It follows the second press that the button-down streams also report.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseDoubleClick
        {
            get
            {
                return Observable.Create<MouseButtonEventArgs>(obs =>
                {
                    MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.MouseDoubleClick += handler;
                    return Disposable.Create(() => _data.MouseDoubleClick -= handler);
                });
            }
        }
        /// <summary>
        /// Tunneling form of MouseDoubleClick, raised before it.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseDoubleClick
        {
            get
            {
                return Observable.Create<MouseButtonEventArgs>(obs =>
                {
                    MouseButtonEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.PreviewMouseDoubleClick += handler;
                    return Disposable.Create(() => _data.PreviewMouseDoubleClick -= handler);
                });
            }
        }
        /// <summary>
        /// The one stream not taken from a WPF base class event. Its handler type shows that
        /// Toggled is a RoutedEventHandler event, so the arguments carry only routing information,
        /// and the new state must be read from the control itself.
        /// </summary>
        public IObservable<RoutedEventArgs> Toggled
        {
            get
            {
                return Observable.Create<RoutedEventArgs>(obs =>
                {
                    RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
                    _data.Toggled += handler;
                    return Disposable.Create(() => _data.Toggled -= handler);
                });
            }
        }
    }
}
