/*
 * Turns the events of one MainWindow into Rx observables, with one read-only property per event
 * across the UIElement, FrameworkElement, Control and Window levels. Every property builds a cold
 * sequence with Observable.Create. Nothing is attached until a caller subscribes. Each
 * subscription then adds its own handler to the held window, and disposing it removes exactly that
 * handler. Handlers forward only the event arguments and call OnNext synchronously on the thread
 * raising the event, so observers can still change Handled, Cancel or Effects before WPF reads
 * them. No sequence calls OnCompleted or OnError; each one lasts until its subscription is
 * disposed.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Input;

namespace BilibiliLiveRecordDownLoader;

/// <summary>
/// Holds no subscriptions and no per-observer state of its own. Callers must dispose each
/// subscription they create, or its handler stays attached to the window.
/// </summary>
internal class RxMainWindowEvents
{
    /// <summary>
    /// The window whose events are wrapped. While a subscription is undisposed, the window's event
    /// storage holds the handler, the handler holds the observer, and so the observer stays
    /// reachable as long as the window is.
    /// </summary>
    private readonly MainWindow _data;

    /// <summary>
    /// Stores the window without checking it. A null argument is accepted here and only surfaces as
    /// a NullReferenceException when a property is first subscribed and the += dereferences _data.
    /// </summary>
    public RxMainWindowEvents(MainWindow data) => this._data = data;
    /// <seealso cref="System.Windows.UIElement.DragEnter"/>
    public IObservable<DragEventArgs> DragEnter => Observable.Create<DragEventArgs>(obs =>
    {
        // The handler is kept in a local so the dispose action below can remove this same delegate
        // instance; removing a newly written lambda would match nothing and leave this handler
        // attached. The sender is dropped, so observers needing the element involved read e.Source
        // or e.OriginalSource instead.
        DragEventHandler DragEnterEvent = (sender, e) => obs.OnNext(e);
        // Attaching happens at Subscribe time, not when the property is read. Two subscriptions to
        // one returned observable run this body twice, giving two handlers, and every drag
        // entering the window is delivered once to each.
        _data.DragEnter += DragEnterEvent;
        // Disposing the subscription runs this action, which detaches only this subscription's
        // handler and leaves other observers attached. Rx runs a Disposable.Create action at most
        // once, so a second Dispose makes no second removal.
        return Disposable.Create(() => _data.DragEnter -= DragEnterEvent);
    });
    /// <seealso cref="System.Windows.UIElement.DragLeave"/>
    public IObservable<DragEventArgs> DragLeave => Observable.Create<DragEventArgs>(obs =>
    {
        // Attached with +=, so the handler only sees DragLeave occurrences not already marked
        // Handled by an element beneath the window as the event bubbles up.
        DragEventHandler DragLeaveEvent = (sender, e) => obs.OnNext(e);
        _data.DragLeave += DragLeaveEvent;
        return Disposable.Create(() => _data.DragLeave -= DragLeaveEvent);
    });
    /// <seealso cref="System.Windows.UIElement.DragOver"/>
    public IObservable<DragEventArgs> DragOver => Observable.Create<DragEventArgs>(obs =>
    {
        // DragOver repeats while the pointer moves over the window during a drag. An observer
        // choosing the drop effect must set e.Effects and e.Handled inside OnNext, because WPF
        // reads them as soon as this handler returns.
        DragEventHandler DragOverEvent = (sender, e) => obs.OnNext(e);
        _data.DragOver += DragOverEvent;
        return Disposable.Create(() => _data.DragOver -= DragOverEvent);
    });
    /// <seealso cref="System.Windows.UIElement.Drop"/>
    public IObservable<DragEventArgs> Drop => Observable.Create<DragEventArgs>(obs =>
    {
        // Observers reach e.Data while WPF is still inside the drop operation. One that moves its
        // work to another scheduler with ObserveOn reads the arguments only after this handler has
        // returned.
        DragEventHandler DropEvent = (sender, e) => obs.OnNext(e);
        _data.Drop += DropEvent;
        return Disposable.Create(() => _data.Drop -= DropEvent);
    });
    /// <seealso cref="System.Windows.UIElement.FocusableChanged"/>
    public IObservable<DependencyPropertyChangedEventArgs> FocusableChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
    {
        // FocusableChanged is a plain CLR event, not a routed one, so its arguments have no
        // Handled flag and every attached handler runs. OldValue and NewValue arrive as boxed
        // booleans.
        DependencyPropertyChangedEventHandler FocusableChangedEvent = (sender, e) => obs.OnNext(e);
        _data.FocusableChanged += FocusableChangedEvent;
        return Disposable.Create(() => _data.FocusableChanged -= FocusableChangedEvent);
    });
    /// <seealso cref="System.Windows.UIElement.GiveFeedback"/>
    public IObservable<GiveFeedbackEventArgs> GiveFeedback => Observable.Create<GiveFeedbackEventArgs>(obs =>
    {
        // GiveFeedback is raised on the drag source, so this stream only produces values while a
        // drag started from within this window is running. Setting e.UseDefaultCursors and
        // e.Handled in OnNext changes the cursor shown.
        GiveFeedbackEventHandler GiveFeedbackEvent = (sender, e) => obs.OnNext(e);
        _data.GiveFeedback += GiveFeedbackEvent;
        return Disposable.Create(() => _data.GiveFeedback -= GiveFeedbackEvent);
    });
    /// <seealso cref="System.Windows.UIElement.GotFocus"/>
    public IObservable<RoutedEventArgs> GotFocus
    => Observable.Create<RoutedEventArgs>(obs =>
      {
          // GotFocus bubbles up from the element that gained logical focus. For a handler attached
          // here the sender would be the window itself, so the focused element must be read from
          // e.OriginalSource.
          RoutedEventHandler GotFocusEvent = (sender, e) => obs.OnNext(e);
          _data.GotFocus += GotFocusEvent;
          return Disposable.Create(() => _data.GotFocus -= GotFocusEvent);
      });
    /// <seealso cref="System.Windows.UIElement.GotKeyboardFocus"/>
    public IObservable<KeyboardFocusChangedEventArgs> GotKeyboardFocus
    => Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
      {
          // KeyboardFocusChangedEventArgs carries both OldFocus and NewFocus, so one value tells
          // an observer which element gave up keyboard focus and which received it.
          KeyboardFocusChangedEventHandler GotKeyboardFocusEvent = (sender, e) => obs.OnNext(e);
          _data.GotKeyboardFocus += GotKeyboardFocusEvent;
          return Disposable.Create(() => _data.GotKeyboardFocus -= GotKeyboardFocusEvent);
      });
    /// <seealso cref="System.Windows.UIElement.GotMouseCapture"/>
    public IObservable<MouseEventArgs> GotMouseCapture
    => Observable.Create<MouseEventArgs>(obs =>
      {
          // Raised when the window or an element inside it captures the mouse.
          // e.MouseDevice.Captured names the capturing element.
          MouseEventHandler GotMouseCaptureEvent = (sender, e) => obs.OnNext(e);
          _data.GotMouseCapture += GotMouseCaptureEvent;
          return Disposable.Create(() => _data.GotMouseCapture -= GotMouseCaptureEvent);
      });
    /// <seealso cref="System.Windows.UIElement.GotStylusCapture"/>
    public IObservable<StylusEventArgs> GotStylusCapture
    => Observable.Create<StylusEventArgs>(obs =>
      {
          // Same forwarding as the mouse-capture stream, but for stylus capture; the handler type
          // is WPF's dedicated StylusEventHandler.
          StylusEventHandler GotStylusCaptureEvent = (sender, e) => obs.OnNext(e);
          _data.GotStylusCapture += GotStylusCaptureEvent;
          return Disposable.Create(() => _data.GotStylusCapture -= GotStylusCaptureEvent);
      });
    /// <seealso cref="System.Windows.UIElement.GotTouchCapture"/>
    public IObservable<TouchEventArgs> GotTouchCapture
    => Observable.Create<TouchEventArgs>(obs =>
      {
          // Touch events are declared with the generic EventHandler<TouchEventArgs> instead of a
          // dedicated delegate, so the local has that type; the forwarding itself does not change.
          EventHandler<TouchEventArgs> GotTouchCaptureEvent = (sender, e) => obs.OnNext(e);
          _data.GotTouchCapture += GotTouchCaptureEvent;
          return Disposable.Create(() => _data.GotTouchCapture -= GotTouchCaptureEvent);
      });
    /// <seealso cref="System.Windows.UIElement.IsEnabledChanged"/>
    public IObservable<DependencyPropertyChangedEventArgs> IsEnabledChanged
    => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
      {
          // A CLR property-change event. NewValue is a boxed bool that reflects the effective
          // IsEnabled value after coercion, not just the locally set one.
          DependencyPropertyChangedEventHandler IsEnabledChangedEvent = (sender, e) => obs.OnNext(e);
          _data.IsEnabledChanged += IsEnabledChangedEvent;
          return Disposable.Create(() => _data.IsEnabledChanged -= IsEnabledChangedEvent);
      });
    /// <seealso cref="System.Windows.UIElement.IsHitTestVisibleChanged"/>
    public IObservable<DependencyPropertyChangedEventArgs> IsHitTestVisibleChanged
    => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
      {
          // Fires when IsHitTestVisible flips. While it is false the window takes no mouse
          // hit-testing, so the mouse streams below stay quiet.
          DependencyPropertyChangedEventHandler IsHitTestVisibleChangedEvent = (sender, e) => obs.OnNext(e);
          _data.IsHitTestVisibleChanged += IsHitTestVisibleChangedEvent;
          return Disposable.Create(() => _data.IsHitTestVisibleChanged -= IsHitTestVisibleChangedEvent);
      });
    /// <seealso cref="System.Windows.UIElement.IsKeyboardFocusedChanged"/>
    public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusedChanged
    => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
      {
          // Reports only whether the window element itself holds keyboard focus. Focus moving to a
          // child turns this false even though focus is still inside the window; the next stream
          // covers that case.
          DependencyPropertyChangedEventHandler IsKeyboardFocusedChangedEvent = (sender, e) => obs.OnNext(e);
          _data.IsKeyboardFocusedChanged += IsKeyboardFocusedChangedEvent;
          return Disposable.Create(() => _data.IsKeyboardFocusedChanged -= IsKeyboardFocusedChangedEvent);
      });
    /// <seealso cref="System.Windows.UIElement.IsKeyboardFocusWithinChanged"/>
    public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusWithinChanged
    => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
      {
          // Stays true while the window or any descendant has keyboard focus, so moving focus
          // between two controls inside the window produces no value here.
          DependencyPropertyChangedEventHandler IsKeyboardFocusWithinChangedEvent = (sender, e) => obs.OnNext(e);
          _data.IsKeyboardFocusWithinChanged += IsKeyboardFocusWithinChangedEvent;
          return Disposable.Create(() => _data.IsKeyboardFocusWithinChanged -= IsKeyboardFocusWithinChangedEvent);
      });
    /// <seealso cref="System.Windows.UIElement.IsMouseCapturedChanged"/>
    public IObservable<DependencyPropertyChangedEventArgs> IsMouseCapturedChanged
    => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
      {
          // True only while the window element itself holds mouse capture, not while a child does.
          DependencyPropertyChangedEventHandler IsMouseCapturedChangedEvent = (sender, e) => obs.OnNext(e);
          _data.IsMouseCapturedChanged += IsMouseCapturedChangedEvent;
          return Disposable.Create(() => _data.IsMouseCapturedChanged -= IsMouseCapturedChangedEvent);
      });
    /// <seealso cref="System.Windows.UIElement.IsMouseCaptureWithinChanged"/>
    public IObservable<DependencyPropertyChangedEventArgs> IsMouseCaptureWithinChanged
    => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
      {
          // Tracks capture by the window or any descendant; capture passing between two children
          // inside the window does not change it.
          DependencyPropertyChangedEventHandler IsMouseCaptureWithinChangedEvent = (sender, e) => obs.OnNext(e);
          _data.IsMouseCaptureWithinChanged += IsMouseCaptureWithinChangedEvent;
          return Disposable.Create(() => _data.IsMouseCaptureWithinChanged -= IsMouseCaptureWithinChangedEvent);
      });
    /// <seealso cref="System.Windows.UIElement.IsMouseDirectlyOverChanged"/>
    public IObservable<DependencyPropertyChangedEventArgs> IsMouseDirectlyOverChanged
    => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
      {
          // True only while the window is the topmost element under the mouse. Moving onto a child
          // control flips it to false although the pointer is still inside the window.
          DependencyPropertyChangedEventHandler IsMouseDirectlyOverChangedEvent = (sender, e) => obs.OnNext(e);
          _data.IsMouseDirectlyOverChanged += IsMouseDirectlyOverChangedEvent;
          return Disposable.Create(() => _data.IsMouseDirectlyOverChanged -= IsMouseDirectlyOverChangedEvent);
      });
    /// <seealso cref="System.Windows.UIElement.IsStylusCapturedChanged"/>
    public IObservable<DependencyPropertyChangedEventArgs> IsStylusCapturedChanged
    => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
      {
          // Stylus counterpart of IsMouseCapturedChanged, limited to capture held by the window
          // element itself.
          DependencyPropertyChangedEventHandler IsStylusCapturedChangedEvent = (sender, e) => obs.OnNext(e);
          _data.IsStylusCapturedChanged += IsStylusCapturedChangedEvent;
          return Disposable.Create(() => _data.IsStylusCapturedChanged -= IsStylusCapturedChangedEvent);
      });
    /// <seealso cref="System.Windows.UIElement.IsStylusCaptureWithinChanged"/>
    public IObservable<DependencyPropertyChangedEventArgs> IsStylusCaptureWithinChanged
    => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
      {
          // Stylus counterpart of IsMouseCaptureWithinChanged, covering the window and all of its
          // descendants.
          DependencyPropertyChangedEventHandler IsStylusCaptureWithinChangedEvent = (sender, e) => obs.OnNext(e);
          _data.IsStylusCaptureWithinChanged += IsStylusCaptureWithinChangedEvent;
          return Disposable.Create(() => _data.IsStylusCaptureWithinChanged -= IsStylusCaptureWithinChangedEvent);
      });
    /// <seealso cref="System.Windows.UIElement.IsStylusDirectlyOverChanged"/>
    public IObservable<DependencyPropertyChangedEventArgs> IsStylusDirectlyOverChanged
    => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
      {
          // True only while the stylus is directly over the window and not over one of its
          // children.
          DependencyPropertyChangedEventHandler IsStylusDirectlyOverChangedEvent = (sender, e) => obs.OnNext(e);
          _data.IsStylusDirectlyOverChanged += IsStylusDirectlyOverChangedEvent;
          return Disposable.Create(() => _data.IsStylusDirectlyOverChanged -= IsStylusDirectlyOverChangedEvent);
      });
    /// <seealso cref="System.Windows.UIElement.IsVisibleChanged"/>
    public IObservable<DependencyPropertyChangedEventArgs> IsVisibleChanged
    => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
      {
          // IsVisible is computed and read-only. Calling Show or Hide on the window changes it,
          // and NewValue carries the resulting boxed bool.
          DependencyPropertyChangedEventHandler IsVisibleChangedEvent = (sender, e) => obs.OnNext(e);
          _data.IsVisibleChanged += IsVisibleChangedEvent;
          return Disposable.Create(() => _data.IsVisibleChanged -= IsVisibleChangedEvent);
      });
    /// <seealso cref="System.Windows.UIElement.KeyDown"/>
    public IObservable<KeyEventArgs> KeyDown
    => Observable.Create<KeyEventArgs>(obs =>
      {
          // KeyDown bubbles, so a key that a focused control marks Handled never reaches this
          // handler attached with +=. PreviewKeyDown further down sees such keys first.
          KeyEventHandler KeyDownEvent = (sender, e) => obs.OnNext(e);
          _data.KeyDown += KeyDownEvent;
          return Disposable.Create(() => _data.KeyDown -= KeyDownEvent);
      });
    /// <seealso cref="System.Windows.UIElement.KeyUp"/>
    public IObservable<KeyEventArgs> KeyUp
    => Observable.Create<KeyEventArgs>(obs =>
      {
          // KeyUp bubbles like KeyDown, with the same rule: keys already handled below the window
          // are not forwarded. e.Key names the released key.
          KeyEventHandler KeyUpEvent = (sender, e) => obs.OnNext(e);
          _data.KeyUp += KeyUpEvent;
          return Disposable.Create(() => _data.KeyUp -= KeyUpEvent);
      });
    /// <seealso cref="System.Windows.UIElement.LayoutUpdated"/>
    public IObservable<EventArgs> LayoutUpdated
    => Observable.Create<EventArgs>(obs =>
      {
          // LayoutUpdated is a CLR event raised after layout passes on the dispatcher, not only
          // passes affecting this window, and its arguments carry no details. Expect frequent
          // values with nothing distinguishing them.
          EventHandler LayoutUpdatedEvent = (sender, e) => obs.OnNext(e);
          _data.LayoutUpdated += LayoutUpdatedEvent;
          return Disposable.Create(() => _data.LayoutUpdated -= LayoutUpdatedEvent);
      });
    /// <seealso cref="System.Windows.UIElement.LostFocus"/>
    public IObservable<RoutedEventArgs> LostFocus
    => Observable.Create<RoutedEventArgs>(obs =>
      {
          // Bubbles from the element losing logical focus. As with GotFocus, only e.OriginalSource
          // identifies it.
          RoutedEventHandler LostFocusEvent = (sender, e) => obs.OnNext(e);
          _data.LostFocus += LostFocusEvent;
          return Disposable.Create(() => _data.LostFocus -= LostFocusEvent);
      });
    /// <seealso cref="System.Windows.UIElement.LostKeyboardFocus"/>
    public IObservable<KeyboardFocusChangedEventArgs> LostKeyboardFocus
    => Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
      {
          // Pairs with GotKeyboardFocus. OldFocus is the element losing keyboard focus, and
          // NewFocus may be null when focus leaves the window entirely.
          KeyboardFocusChangedEventHandler LostKeyboardFocusEvent = (sender, e) => obs.OnNext(e);
          _data.LostKeyboardFocus += LostKeyboardFocusEvent;
          return Disposable.Create(() => _data.LostKeyboardFocus -= LostKeyboardFocusEvent);
      });
    /// <seealso cref="System.Windows.UIElement.LostMouseCapture"/>
    public IObservable<MouseEventArgs> LostMouseCapture
    => Observable.Create<MouseEventArgs>(obs =>
      {
          // Raised when mouse capture is released or taken over by another element. Observers that
          // started a drag-like gesture on capture can end it here.
          MouseEventHandler LostMouseCaptureEvent = (sender, e) => obs.OnNext(e);
          _data.LostMouseCapture += LostMouseCaptureEvent;
          return Disposable.Create(() => _data.LostMouseCapture -= LostMouseCaptureEvent);
      });
    /// <seealso cref="System.Windows.UIElement.LostStylusCapture"/>
    public IObservable<StylusEventArgs> LostStylusCapture
    => Observable.Create<StylusEventArgs>(obs =>
      {
          // Stylus form of LostMouseCapture, with the same forwarding and the same per-subscriber
          // handler.
          StylusEventHandler LostStylusCaptureEvent = (sender, e) => obs.OnNext(e);
          _data.LostStylusCapture += LostStylusCaptureEvent;
          return Disposable.Create(() => _data.LostStylusCapture -= LostStylusCaptureEvent);
      });
    /// <seealso cref="System.Windows.UIElement.LostTouchCapture"/>
    public IObservable<TouchEventArgs> LostTouchCapture
    => Observable.Create<TouchEventArgs>(obs =>
      {
          // Uses the generic EventHandler<TouchEventArgs> delegate like the other touch events.
          // e.TouchDevice identifies the contact that lost capture.
          EventHandler<TouchEventArgs> LostTouchCaptureEvent = (sender, e) => obs.OnNext(e);
          _data.LostTouchCapture += LostTouchCaptureEvent;
          return Disposable.Create(() => _data.LostTouchCapture -= LostTouchCaptureEvent);
      });
    /// <seealso cref="System.Windows.UIElement.ManipulationBoundaryFeedback"/>
    public IObservable<ManipulationBoundaryFeedbackEventArgs> ManipulationBoundaryFeedback
    => Observable.Create<ManipulationBoundaryFeedbackEventArgs>(obs =>
      {
          // Raised when a manipulation reaches a boundary. e.BoundaryFeedback gives the
          // translation left over, and marking e.Handled inside OnNext suppresses the default
          // feedback of moving the window.
          EventHandler<ManipulationBoundaryFeedbackEventArgs> ManipulationBoundaryFeedbackEvent = (sender, e) => obs.OnNext(e);
          _data.ManipulationBoundaryFeedback += ManipulationBoundaryFeedbackEvent;
          return Disposable.Create(() => _data.ManipulationBoundaryFeedback -= ManipulationBoundaryFeedbackEvent);
      });
    /// <seealso cref="System.Windows.UIElement.ManipulationCompleted"/>
    public IObservable<ManipulationCompletedEventArgs> ManipulationCompleted
    => Observable.Create<ManipulationCompletedEventArgs>(obs =>
      {
          // Ends a manipulation. e.TotalManipulation and e.FinalVelocities summarise it, and
          // e.IsInertial reports whether it finished after an inertia phase.
          EventHandler<ManipulationCompletedEventArgs> ManipulationCompletedEvent = (sender, e) => obs.OnNext(e);
          _data.ManipulationCompleted += ManipulationCompletedEvent;
          return Disposable.Create(() => _data.ManipulationCompleted -= ManipulationCompletedEvent);
      });
    /// <seealso cref="System.Windows.UIElement.ManipulationDelta"/>
    public IObservable<ManipulationDeltaEventArgs> ManipulationDelta
    => Observable.Create<ManipulationDeltaEventArgs>(obs =>
      {
          // Raised repeatedly while a manipulation runs. e.DeltaManipulation is the change since
          // the previous value, and e.CumulativeManipulation is the total since the manipulation
          // started.
          EventHandler<ManipulationDeltaEventArgs> ManipulationDeltaEvent = (sender, e) => obs.OnNext(e);
          _data.ManipulationDelta += ManipulationDeltaEvent;
          return Disposable.Create(() => _data.ManipulationDelta -= ManipulationDeltaEvent);
      });
    /// <seealso cref="System.Windows.UIElement.ManipulationInertiaStarting"/>
    public IObservable<ManipulationInertiaStartingEventArgs> ManipulationInertiaStarting
    => Observable.Create<ManipulationInertiaStartingEventArgs>(obs =>
      {
          // Inertia behaviours such as e.TranslationBehavior.DesiredDeceleration must be set
          // inside OnNext, because WPF reads them as soon as this handler returns.
          EventHandler<ManipulationInertiaStartingEventArgs> ManipulationInertiaStartingEvent = (sender, e) => obs.OnNext(e);
          _data.ManipulationInertiaStarting += ManipulationInertiaStartingEvent;
          return Disposable.Create(() => _data.ManipulationInertiaStarting -= ManipulationInertiaStartingEvent);
      });
    /// <seealso cref="System.Windows.UIElement.ManipulationStarted"/>
    public IObservable<ManipulationStartedEventArgs> ManipulationStarted
    => Observable.Create<ManipulationStartedEventArgs>(obs =>
      {
          // Raised once the manipulation processor has begun; e.ManipulationOrigin gives the
          // starting point.
          EventHandler<ManipulationStartedEventArgs> ManipulationStartedEvent = (sender, e) => obs.OnNext(e);
          _data.ManipulationStarted += ManipulationStartedEvent;
          return Disposable.Create(() => _data.ManipulationStarted -= ManipulationStartedEvent);
      });
    /// <seealso cref="System.Windows.UIElement.ManipulationStarting"/>
    public IObservable<ManipulationStartingEventArgs> ManipulationStarting
    => Observable.Create<ManipulationStartingEventArgs>(obs =>
      {
          // Manipulation events are only raised for elements whose IsManipulationEnabled is true.
          // This first one is where e.ManipulationContainer and e.Mode can be set, again
          // synchronously within OnNext.
          EventHandler<ManipulationStartingEventArgs> ManipulationStartingEvent = (sender, e) => obs.OnNext(e);
          _data.ManipulationStarting += ManipulationStartingEvent;
          return Disposable.Create(() => _data.ManipulationStarting -= ManipulationStartingEvent);
      });
    /// <seealso cref="System.Windows.UIElement.MouseDown"/>
    public IObservable<MouseButtonEventArgs> MouseDown
    => Observable.Create<MouseButtonEventArgs>(obs =>
      {
          // Bubbling event for any mouse button. e.ChangedButton tells the buttons apart, and
          // e.ClickCount counts rapid repeated presses.
          MouseButtonEventHandler MouseDownEvent = (sender, e) => obs.OnNext(e);
          _data.MouseDown += MouseDownEvent;
          return Disposable.Create(() => _data.MouseDown -= MouseDownEvent);
      });
    /// <seealso cref="System.Windows.UIElement.MouseEnter"/>
    public IObservable<MouseEventArgs> MouseEnter
    => Observable.Create<MouseEventArgs>(obs =>
      {
          // MouseEnter and MouseLeave are direct routed events raised on this element only. A
          // child cannot mark them handled first, so every entry into the window reaches the
          // handler.
          MouseEventHandler MouseEnterEvent = (sender, e) => obs.OnNext(e);
          _data.MouseEnter += MouseEnterEvent;
          return Disposable.Create(() => _data.MouseEnter -= MouseEnterEvent);
      });
    /// <seealso cref="System.Windows.UIElement.MouseLeave"/>
    public IObservable<MouseEventArgs> MouseLeave
    => Observable.Create<MouseEventArgs>(obs =>
      {
          // Direct event like MouseEnter. It fires when the pointer leaves the window's bounds,
          // not when it moves between child elements.
          MouseEventHandler MouseLeaveEvent = (sender, e) => obs.OnNext(e);
          _data.MouseLeave += MouseLeaveEvent;
          return Disposable.Create(() => _data.MouseLeave -= MouseLeaveEvent);
      });
    /// <seealso cref="System.Windows.UIElement.MouseLeftButtonDown"/>
    public IObservable<MouseButtonEventArgs> MouseLeftButtonDown
    => Observable.Create<MouseButtonEventArgs>(obs =>
      {
          // Left-button form of MouseDown. e.ClickCount of 2 on the second press lets an observer
          // spot a double click without the MouseDoubleClick stream.
          MouseButtonEventHandler MouseLeftButtonDownEvent = (sender, e) => obs.OnNext(e);
          _data.MouseLeftButtonDown += MouseLeftButtonDownEvent;
          return Disposable.Create(() => _data.MouseLeftButtonDown -= MouseLeftButtonDownEvent);
      });
    /// <seealso cref="System.Windows.UIElement.MouseLeftButtonUp"/>
    public IObservable<MouseButtonEventArgs> MouseLeftButtonUp
    => Observable.Create<MouseButtonEventArgs>(obs =>
      {
          // Left-button release. If another element holds mouse capture, the release is routed to
          // that element instead.
          MouseButtonEventHandler MouseLeftButtonUpEvent = (sender, e) => obs.OnNext(e);
          _data.MouseLeftButtonUp += MouseLeftButtonUpEvent;
          return Disposable.Create(() => _data.MouseLeftButtonUp -= MouseLeftButtonUpEvent);
      });
    /// <seealso cref="System.Windows.UIElement.MouseMove"/>
    public IObservable<MouseEventArgs> MouseMove
    => Observable.Create<MouseEventArgs>(obs =>
      {
          // Fires for every pointer movement over the window, so this stream can produce many
          // values per second. e.GetPosition(element) converts the position into that element's
          // coordinates.
          MouseEventHandler MouseMoveEvent = (sender, e) => obs.OnNext(e);
          _data.MouseMove += MouseMoveEvent;
          return Disposable.Create(() => _data.MouseMove -= MouseMoveEvent);
      });
    /// <seealso cref="System.Windows.UIElement.MouseRightButtonDown"/>
    public IObservable<MouseButtonEventArgs> MouseRightButtonDown
    => Observable.Create<MouseButtonEventArgs>(obs =>
      {
          // Right-button press. A context menu configured for the window opens afterwards via the
          // ContextMenuOpening stream further down.
          MouseButtonEventHandler MouseRightButtonDownEvent = (sender, e) => obs.OnNext(e);
          _data.MouseRightButtonDown += MouseRightButtonDownEvent;
          return Disposable.Create(() => _data.MouseRightButtonDown -= MouseRightButtonDownEvent);
      });
    /// <seealso cref="System.Windows.UIElement.MouseRightButtonUp"/>
    public IObservable<MouseButtonEventArgs> MouseRightButtonUp
    => Observable.Create<MouseButtonEventArgs>(obs =>
      {
          // Right-button release, forwarded like the other button streams.
          MouseButtonEventHandler MouseRightButtonUpEvent = (sender, e) => obs.OnNext(e);
          _data.MouseRightButtonUp += MouseRightButtonUpEvent;
          return Disposable.Create(() => _data.MouseRightButtonUp -= MouseRightButtonUpEvent);
      });
    /// <seealso cref="System.Windows.UIElement.MouseUp"/>
    public IObservable<MouseButtonEventArgs> MouseUp
    => Observable.Create<MouseButtonEventArgs>(obs =>
      {
          // Bubbling release for any button. e.ChangedButton names the button that was released.
          MouseButtonEventHandler MouseUpEvent = (sender, e) => obs.OnNext(e);
          _data.MouseUp += MouseUpEvent;
          return Disposable.Create(() => _data.MouseUp -= MouseUpEvent);
      });
    /// <seealso cref="System.Windows.UIElement.MouseWheel"/>
    public IObservable<MouseWheelEventArgs> MouseWheel
    => Observable.Create<MouseWheelEventArgs>(obs =>
      {
          // e.Delta is positive when the wheel rotates away from the user and negative toward the
          // user. A scrolling control beneath the window may mark it handled first.
          MouseWheelEventHandler MouseWheelEvent = (sender, e) => obs.OnNext(e);
          _data.MouseWheel += MouseWheelEvent;
          return Disposable.Create(() => _data.MouseWheel -= MouseWheelEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewDragEnter"/>
    public IObservable<DragEventArgs> PreviewDragEnter
    => Observable.Create<DragEventArgs>(obs =>
      {
          // Preview events tunnel from the window down to the target, so this handler runs before
          // any child sees the DragEnter pair.
          DragEventHandler PreviewDragEnterEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewDragEnter += PreviewDragEnterEvent;
          return Disposable.Create(() => _data.PreviewDragEnter -= PreviewDragEnterEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewDragLeave"/>
    public IObservable<DragEventArgs> PreviewDragLeave
    => Observable.Create<DragEventArgs>(obs =>
      {
          // Tunnelling partner of DragLeave. It is raised on the window before its children as the
          // drag leaves an element.
          DragEventHandler PreviewDragLeaveEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewDragLeave += PreviewDragLeaveEvent;
          return Disposable.Create(() => _data.PreviewDragLeave -= PreviewDragLeaveEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewDragOver"/>
    public IObservable<DragEventArgs> PreviewDragOver
    => Observable.Create<DragEventArgs>(obs =>
      {
          // Runs before children's DragOver handlers. Marking e.Handled here stops the paired
          // bubbling DragOver from reaching handlers attached with +=, including the DragOver
          // stream above.
          DragEventHandler PreviewDragOverEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewDragOver += PreviewDragOverEvent;
          return Disposable.Create(() => _data.PreviewDragOver -= PreviewDragOverEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewDrop"/>
    public IObservable<DragEventArgs> PreviewDrop
    => Observable.Create<DragEventArgs>(obs =>
      {
          // Tunnelling drop. An observer can inspect or claim the payload here before any child's
          // Drop handler runs.
          DragEventHandler PreviewDropEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewDrop += PreviewDropEvent;
          return Disposable.Create(() => _data.PreviewDrop -= PreviewDropEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewGiveFeedback"/>
    public IObservable<GiveFeedbackEventArgs> PreviewGiveFeedback
    => Observable.Create<GiveFeedbackEventArgs>(obs =>
      {
          // Tunnelling GiveFeedback, raised on the drag source; cursor changes made here happen
          // before the bubbling pair.
          GiveFeedbackEventHandler PreviewGiveFeedbackEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewGiveFeedback += PreviewGiveFeedbackEvent;
          return Disposable.Create(() => _data.PreviewGiveFeedback -= PreviewGiveFeedbackEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewGotKeyboardFocus"/>
    public IObservable<KeyboardFocusChangedEventArgs> PreviewGotKeyboardFocus
    => Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
      {
          // Marking e.Handled inside OnNext makes WPF refuse the pending keyboard-focus change, so
          // the focus stays where it was.
          KeyboardFocusChangedEventHandler PreviewGotKeyboardFocusEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewGotKeyboardFocus += PreviewGotKeyboardFocusEvent;
          return Disposable.Create(() => _data.PreviewGotKeyboardFocus -= PreviewGotKeyboardFocusEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewKeyDown"/>
    public IObservable<KeyEventArgs> PreviewKeyDown
    => Observable.Create<KeyEventArgs>(obs =>
      {
          // Tunnels from the window to the focused element, so this stream sees key presses inside
          // the window before any control does. Marking e.Handled stops the paired KeyDown from
          // reaching += handlers.
          KeyEventHandler PreviewKeyDownEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewKeyDown += PreviewKeyDownEvent;
          return Disposable.Create(() => _data.PreviewKeyDown -= PreviewKeyDownEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewKeyUp"/>
    public IObservable<KeyEventArgs> PreviewKeyUp
    => Observable.Create<KeyEventArgs>(obs =>
      {
          // Tunnelling KeyUp. Marking it handled here likewise stops the bubbling KeyUp stream
          // from receiving that key.
          KeyEventHandler PreviewKeyUpEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewKeyUp += PreviewKeyUpEvent;
          return Disposable.Create(() => _data.PreviewKeyUp -= PreviewKeyUpEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewLostKeyboardFocus"/>
    public IObservable<KeyboardFocusChangedEventArgs> PreviewLostKeyboardFocus
    => Observable.Create<KeyboardFocusChangedEventArgs>(obs =>
      {
          // Marking e.Handled inside OnNext prevents the element from losing keyboard focus, so
          // the change is cancelled.
          KeyboardFocusChangedEventHandler PreviewLostKeyboardFocusEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewLostKeyboardFocus += PreviewLostKeyboardFocusEvent;
          return Disposable.Create(() => _data.PreviewLostKeyboardFocus -= PreviewLostKeyboardFocusEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewMouseDown"/>
    public IObservable<MouseButtonEventArgs> PreviewMouseDown
    => Observable.Create<MouseButtonEventArgs>(obs =>
      {
          // Tunnelling press for any button. It reaches the window before the control under the
          // pointer can handle it.
          MouseButtonEventHandler PreviewMouseDownEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewMouseDown += PreviewMouseDownEvent;
          return Disposable.Create(() => _data.PreviewMouseDown -= PreviewMouseDownEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewMouseLeftButtonDown"/>
    public IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonDown
    => Observable.Create<MouseButtonEventArgs>(obs =>
      {
          // Tunnelling left-button press. It is a common hook when a child control would otherwise
          // mark the bubbling MouseLeftButtonDown handled.
          MouseButtonEventHandler PreviewMouseLeftButtonDownEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewMouseLeftButtonDown += PreviewMouseLeftButtonDownEvent;
          return Disposable.Create(() => _data.PreviewMouseLeftButtonDown -= PreviewMouseLeftButtonDownEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewMouseLeftButtonUp"/>
    public IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonUp
    => Observable.Create<MouseButtonEventArgs>(obs =>
      {
          // Tunnelling left-button release, raised on the window before its children.
          MouseButtonEventHandler PreviewMouseLeftButtonUpEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewMouseLeftButtonUp += PreviewMouseLeftButtonUpEvent;
          return Disposable.Create(() => _data.PreviewMouseLeftButtonUp -= PreviewMouseLeftButtonUpEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewMouseMove"/>
    public IObservable<MouseEventArgs> PreviewMouseMove
    => Observable.Create<MouseEventArgs>(obs =>
      {
          // Tunnelling movement, raised as often as MouseMove. Marking it handled stops the
          // bubbling MouseMove.
          MouseEventHandler PreviewMouseMoveEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewMouseMove += PreviewMouseMoveEvent;
          return Disposable.Create(() => _data.PreviewMouseMove -= PreviewMouseMoveEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewMouseRightButtonDown"/>
    public IObservable<MouseButtonEventArgs> PreviewMouseRightButtonDown
    => Observable.Create<MouseButtonEventArgs>(obs =>
      {
          // Tunnelling right-button press, reaching the window before any child control.
          MouseButtonEventHandler PreviewMouseRightButtonDownEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewMouseRightButtonDown += PreviewMouseRightButtonDownEvent;
          return Disposable.Create(() => _data.PreviewMouseRightButtonDown -= PreviewMouseRightButtonDownEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewMouseRightButtonUp"/>
    public IObservable<MouseButtonEventArgs> PreviewMouseRightButtonUp
    => Observable.Create<MouseButtonEventArgs>(obs =>
      {
          // Tunnelling right-button release.
          MouseButtonEventHandler PreviewMouseRightButtonUpEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewMouseRightButtonUp += PreviewMouseRightButtonUpEvent;
          return Disposable.Create(() => _data.PreviewMouseRightButtonUp -= PreviewMouseRightButtonUpEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewMouseUp"/>
    public IObservable<MouseButtonEventArgs> PreviewMouseUp
    => Observable.Create<MouseButtonEventArgs>(obs =>
      {
          // Tunnelling release for any button; e.ChangedButton names it.
          MouseButtonEventHandler PreviewMouseUpEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewMouseUp += PreviewMouseUpEvent;
          return Disposable.Create(() => _data.PreviewMouseUp -= PreviewMouseUpEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewMouseWheel"/>
    public IObservable<MouseWheelEventArgs> PreviewMouseWheel
    => Observable.Create<MouseWheelEventArgs>(obs =>
      {
          // Tunnelling wheel event. A handler here can consume the wheel before a scrolling child
          // sees it.
          MouseWheelEventHandler PreviewMouseWheelEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewMouseWheel += PreviewMouseWheelEvent;
          return Disposable.Create(() => _data.PreviewMouseWheel -= PreviewMouseWheelEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewQueryContinueDrag"/>
    public IObservable<QueryContinueDragEventArgs> PreviewQueryContinueDrag
    => Observable.Create<QueryContinueDragEventArgs>(obs =>
      {
          // Raised on the drag source during DoDragDrop. Setting e.Action inside OnNext continues,
          // drops or cancels the drag.
          QueryContinueDragEventHandler PreviewQueryContinueDragEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewQueryContinueDrag += PreviewQueryContinueDragEvent;
          return Disposable.Create(() => _data.PreviewQueryContinueDrag -= PreviewQueryContinueDragEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewStylusButtonDown"/>
    public IObservable<StylusButtonEventArgs> PreviewStylusButtonDown
    => Observable.Create<StylusButtonEventArgs>(obs =>
      {
          // Tunnelling stylus barrel-button press; e.StylusButton identifies which button.
          StylusButtonEventHandler PreviewStylusButtonDownEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewStylusButtonDown += PreviewStylusButtonDownEvent;
          return Disposable.Create(() => _data.PreviewStylusButtonDown -= PreviewStylusButtonDownEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewStylusButtonUp"/>
    public IObservable<StylusButtonEventArgs> PreviewStylusButtonUp
    => Observable.Create<StylusButtonEventArgs>(obs =>
      {
          // Tunnelling stylus barrel-button release.
          StylusButtonEventHandler PreviewStylusButtonUpEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewStylusButtonUp += PreviewStylusButtonUpEvent;
          return Disposable.Create(() => _data.PreviewStylusButtonUp -= PreviewStylusButtonUpEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewStylusDown"/>
    public IObservable<StylusDownEventArgs> PreviewStylusDown
    => Observable.Create<StylusDownEventArgs>(obs =>
      {
          // Tunnelling pen-down. StylusDownEventArgs adds e.TapCount to the usual stylus data.
          StylusDownEventHandler PreviewStylusDownEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewStylusDown += PreviewStylusDownEvent;
          return Disposable.Create(() => _data.PreviewStylusDown -= PreviewStylusDownEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewStylusInAirMove"/>
    public IObservable<StylusEventArgs> PreviewStylusInAirMove
    => Observable.Create<StylusEventArgs>(obs =>
      {
          // Raised while the pen hovers over the window without touching the surface.
          StylusEventHandler PreviewStylusInAirMoveEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewStylusInAirMove += PreviewStylusInAirMoveEvent;
          return Disposable.Create(() => _data.PreviewStylusInAirMove -= PreviewStylusInAirMoveEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewStylusInRange"/>
    public IObservable<StylusEventArgs> PreviewStylusInRange
    => Observable.Create<StylusEventArgs>(obs =>
      {
          // Raised when the pen comes into detection range above the window.
          StylusEventHandler PreviewStylusInRangeEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewStylusInRange += PreviewStylusInRangeEvent;
          return Disposable.Create(() => _data.PreviewStylusInRange -= PreviewStylusInRangeEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewStylusMove"/>
    public IObservable<StylusEventArgs> PreviewStylusMove
    => Observable.Create<StylusEventArgs>(obs =>
      {
          // Tunnelling pen movement while in contact; it can arrive as often as mouse moves.
          StylusEventHandler PreviewStylusMoveEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewStylusMove += PreviewStylusMoveEvent;
          return Disposable.Create(() => _data.PreviewStylusMove -= PreviewStylusMoveEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewStylusOutOfRange"/>
    public IObservable<StylusEventArgs> PreviewStylusOutOfRange
    => Observable.Create<StylusEventArgs>(obs =>
      {
          // Raised when the pen leaves detection range.
          StylusEventHandler PreviewStylusOutOfRangeEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewStylusOutOfRange += PreviewStylusOutOfRangeEvent;
          return Disposable.Create(() => _data.PreviewStylusOutOfRange -= PreviewStylusOutOfRangeEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewStylusSystemGesture"/>
    public IObservable<StylusSystemGestureEventArgs> PreviewStylusSystemGesture
    => Observable.Create<StylusSystemGestureEventArgs>(obs =>
      {
          // e.SystemGesture identifies the recognised gesture, such as a tap or a drag.
          StylusSystemGestureEventHandler PreviewStylusSystemGestureEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewStylusSystemGesture += PreviewStylusSystemGestureEvent;
          return Disposable.Create(() => _data.PreviewStylusSystemGesture -= PreviewStylusSystemGestureEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewStylusUp"/>
    public IObservable<StylusEventArgs> PreviewStylusUp
    => Observable.Create<StylusEventArgs>(obs =>
      {
          // Tunnelling pen lift.
          StylusEventHandler PreviewStylusUpEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewStylusUp += PreviewStylusUpEvent;
          return Disposable.Create(() => _data.PreviewStylusUp -= PreviewStylusUpEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewTextInput"/>
    public IObservable<TextCompositionEventArgs> PreviewTextInput
    => Observable.Create<TextCompositionEventArgs>(obs =>
      {
          // e.Text holds the composed characters. Marking e.Handled here keeps them from reaching
          // the focused text control, which is how typed input can be filtered.
          TextCompositionEventHandler PreviewTextInputEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewTextInput += PreviewTextInputEvent;
          return Disposable.Create(() => _data.PreviewTextInput -= PreviewTextInputEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewTouchDown"/>
    public IObservable<TouchEventArgs> PreviewTouchDown
    => Observable.Create<TouchEventArgs>(obs =>
      {
          // Tunnelling touch contact, raised on the window before any child.
          EventHandler<TouchEventArgs> PreviewTouchDownEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewTouchDown += PreviewTouchDownEvent;
          return Disposable.Create(() => _data.PreviewTouchDown -= PreviewTouchDownEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewTouchMove"/>
    public IObservable<TouchEventArgs> PreviewTouchMove
    => Observable.Create<TouchEventArgs>(obs =>
      {
          // Tunnelling touch movement; each active contact is identified by e.TouchDevice.
          EventHandler<TouchEventArgs> PreviewTouchMoveEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewTouchMove += PreviewTouchMoveEvent;
          return Disposable.Create(() => _data.PreviewTouchMove -= PreviewTouchMoveEvent);
      });
    /// <seealso cref="System.Windows.UIElement.PreviewTouchUp"/>
    public IObservable<TouchEventArgs> PreviewTouchUp
    => Observable.Create<TouchEventArgs>(obs =>
      {
          // Tunnelling touch release.
          EventHandler<TouchEventArgs> PreviewTouchUpEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewTouchUp += PreviewTouchUpEvent;
          return Disposable.Create(() => _data.PreviewTouchUp -= PreviewTouchUpEvent);
      });
    /// <seealso cref="System.Windows.UIElement.QueryContinueDrag"/>
    public IObservable<QueryContinueDragEventArgs> QueryContinueDrag
    => Observable.Create<QueryContinueDragEventArgs>(obs =>
      {
          // Bubbling form of PreviewQueryContinueDrag. e.EscapePressed and e.KeyStates help decide
          // the value to set on e.Action.
          QueryContinueDragEventHandler QueryContinueDragEvent = (sender, e) => obs.OnNext(e);
          _data.QueryContinueDrag += QueryContinueDragEvent;
          return Disposable.Create(() => _data.QueryContinueDrag -= QueryContinueDragEvent);
      });
    /// <seealso cref="System.Windows.UIElement.QueryCursor"/>
    public IObservable<QueryCursorEventArgs> QueryCursor
    => Observable.Create<QueryCursorEventArgs>(obs =>
      {
          // Setting e.Cursor and e.Handled inside OnNext picks the cursor shown over the window
          // for this query.
          QueryCursorEventHandler QueryCursorEvent = (sender, e) => obs.OnNext(e);
          _data.QueryCursor += QueryCursorEvent;
          return Disposable.Create(() => _data.QueryCursor -= QueryCursorEvent);
      });
    /// <seealso cref="System.Windows.UIElement.StylusButtonDown"/>
    public IObservable<StylusButtonEventArgs> StylusButtonDown
    => Observable.Create<StylusButtonEventArgs>(obs =>
      {
          // Bubbling stylus barrel-button press.
          StylusButtonEventHandler StylusButtonDownEvent = (sender, e) => obs.OnNext(e);
          _data.StylusButtonDown += StylusButtonDownEvent;
          return Disposable.Create(() => _data.StylusButtonDown -= StylusButtonDownEvent);
      });
    /// <seealso cref="System.Windows.UIElement.StylusButtonUp"/>
    public IObservable<StylusButtonEventArgs> StylusButtonUp
    => Observable.Create<StylusButtonEventArgs>(obs =>
      {
          // Bubbling stylus barrel-button release.
          StylusButtonEventHandler StylusButtonUpEvent = (sender, e) => obs.OnNext(e);
          _data.StylusButtonUp += StylusButtonUpEvent;
          return Disposable.Create(() => _data.StylusButtonUp -= StylusButtonUpEvent);
      });
    /// <seealso cref="System.Windows.UIElement.StylusDown"/>
    public IObservable<StylusDownEventArgs> StylusDown
    => Observable.Create<StylusDownEventArgs>(obs =>
      {
          // Bubbling pen-down; a control that handled PreviewStylusDown stops it reaching here.
          StylusDownEventHandler StylusDownEvent = (sender, e) => obs.OnNext(e);
          _data.StylusDown += StylusDownEvent;
          return Disposable.Create(() => _data.StylusDown -= StylusDownEvent);
      });
    /// <seealso cref="System.Windows.UIElement.StylusEnter"/>
    public IObservable<StylusEventArgs> StylusEnter
    => Observable.Create<StylusEventArgs>(obs =>
      {
          // Raised when the stylus enters the window's bounds.
          StylusEventHandler StylusEnterEvent = (sender, e) => obs.OnNext(e);
          _data.StylusEnter += StylusEnterEvent;
          return Disposable.Create(() => _data.StylusEnter -= StylusEnterEvent);
      });
    /// <seealso cref="System.Windows.UIElement.StylusInAirMove"/>
    public IObservable<StylusEventArgs> StylusInAirMove
    => Observable.Create<StylusEventArgs>(obs =>
      {
          // Bubbling hover movement while the pen is out of contact.
          StylusEventHandler StylusInAirMoveEvent = (sender, e) => obs.OnNext(e);
          _data.StylusInAirMove += StylusInAirMoveEvent;
          return Disposable.Create(() => _data.StylusInAirMove -= StylusInAirMoveEvent);
      });
    /// <seealso cref="System.Windows.UIElement.StylusInRange"/>
    public IObservable<StylusEventArgs> StylusInRange
    => Observable.Create<StylusEventArgs>(obs =>
      {
          // Bubbling form of PreviewStylusInRange.
          StylusEventHandler StylusInRangeEvent = (sender, e) => obs.OnNext(e);
          _data.StylusInRange += StylusInRangeEvent;
          return Disposable.Create(() => _data.StylusInRange -= StylusInRangeEvent);
      });
    /// <seealso cref="System.Windows.UIElement.StylusLeave"/>
    public IObservable<StylusEventArgs> StylusLeave
    => Observable.Create<StylusEventArgs>(obs =>
      {
          // Raised when the stylus leaves the window's bounds.
          StylusEventHandler StylusLeaveEvent = (sender, e) => obs.OnNext(e);
          _data.StylusLeave += StylusLeaveEvent;
          return Disposable.Create(() => _data.StylusLeave -= StylusLeaveEvent);
      });
    /// <seealso cref="System.Windows.UIElement.StylusMove"/>
    public IObservable<StylusEventArgs> StylusMove
    => Observable.Create<StylusEventArgs>(obs =>
      {
          // Bubbling pen movement while in contact.
          StylusEventHandler StylusMoveEvent = (sender, e) => obs.OnNext(e);
          _data.StylusMove += StylusMoveEvent;
          return Disposable.Create(() => _data.StylusMove -= StylusMoveEvent);
      });
    /// <seealso cref="System.Windows.UIElement.StylusOutOfRange"/>
    public IObservable<StylusEventArgs> StylusOutOfRange
    => Observable.Create<StylusEventArgs>(obs =>
      {
          // Bubbling form of PreviewStylusOutOfRange.
          StylusEventHandler StylusOutOfRangeEvent = (sender, e) => obs.OnNext(e);
          _data.StylusOutOfRange += StylusOutOfRangeEvent;
          return Disposable.Create(() => _data.StylusOutOfRange -= StylusOutOfRangeEvent);
      });
    /// <seealso cref="System.Windows.UIElement.StylusSystemGesture"/>
    public IObservable<StylusSystemGestureEventArgs> StylusSystemGesture
    => Observable.Create<StylusSystemGestureEventArgs>(obs =>
      {
          // Bubbling gesture notification; e.SystemGesture is the same value the preview stream
          // carried.
          StylusSystemGestureEventHandler StylusSystemGestureEvent = (sender, e) => obs.OnNext(e);
          _data.StylusSystemGesture += StylusSystemGestureEvent;
          return Disposable.Create(() => _data.StylusSystemGesture -= StylusSystemGestureEvent);
      });
    /// <seealso cref="System.Windows.UIElement.StylusUp"/>
    public IObservable<StylusEventArgs> StylusUp
    => Observable.Create<StylusEventArgs>(obs =>
      {
          // Bubbling pen lift.
          StylusEventHandler StylusUpEvent = (sender, e) => obs.OnNext(e);
          _data.StylusUp += StylusUpEvent;
          return Disposable.Create(() => _data.StylusUp -= StylusUpEvent);
      });
    /// <seealso cref="System.Windows.UIElement.TextInput"/>
    public IObservable<TextCompositionEventArgs> TextInput
    => Observable.Create<TextCompositionEventArgs>(obs =>
      {
          // Bubbling text input. A text control that inserts the characters marks them handled, so
          // this mostly sees text typed while no such control has focus.
          TextCompositionEventHandler TextInputEvent = (sender, e) => obs.OnNext(e);
          _data.TextInput += TextInputEvent;
          return Disposable.Create(() => _data.TextInput -= TextInputEvent);
      });
    /// <seealso cref="System.Windows.UIElement.TouchDown"/>
    public IObservable<TouchEventArgs> TouchDown
    => Observable.Create<TouchEventArgs>(obs =>
      {
          // Bubbling touch contact; e.GetTouchPoint(element) gives the position relative to that
          // element.
          EventHandler<TouchEventArgs> TouchDownEvent = (sender, e) => obs.OnNext(e);
          _data.TouchDown += TouchDownEvent;
          return Disposable.Create(() => _data.TouchDown -= TouchDownEvent);
      });
    /// <seealso cref="System.Windows.UIElement.TouchEnter"/>
    public IObservable<TouchEventArgs> TouchEnter
    => Observable.Create<TouchEventArgs>(obs =>
      {
          // Raised when a touch contact moves into the window's bounds.
          EventHandler<TouchEventArgs> TouchEnterEvent = (sender, e) => obs.OnNext(e);
          _data.TouchEnter += TouchEnterEvent;
          return Disposable.Create(() => _data.TouchEnter -= TouchEnterEvent);
      });
    /// <seealso cref="System.Windows.UIElement.TouchLeave"/>
    public IObservable<TouchEventArgs> TouchLeave
    => Observable.Create<TouchEventArgs>(obs =>
      {
          // Raised when a touch contact moves out of the window's bounds.
          EventHandler<TouchEventArgs> TouchLeaveEvent = (sender, e) => obs.OnNext(e);
          _data.TouchLeave += TouchLeaveEvent;
          return Disposable.Create(() => _data.TouchLeave -= TouchLeaveEvent);
      });
    /// <seealso cref="System.Windows.UIElement.TouchMove"/>
    public IObservable<TouchEventArgs> TouchMove
    => Observable.Create<TouchEventArgs>(obs =>
      {
          // Bubbling touch movement for each active contact.
          EventHandler<TouchEventArgs> TouchMoveEvent = (sender, e) => obs.OnNext(e);
          _data.TouchMove += TouchMoveEvent;
          return Disposable.Create(() => _data.TouchMove -= TouchMoveEvent);
      });
    /// <seealso cref="System.Windows.UIElement.TouchUp"/>
    public IObservable<TouchEventArgs> TouchUp
    => Observable.Create<TouchEventArgs>(obs =>
      {
          // Bubbling touch release.
          EventHandler<TouchEventArgs> TouchUpEvent = (sender, e) => obs.OnNext(e);
          _data.TouchUp += TouchUpEvent;
          return Disposable.Create(() => _data.TouchUp -= TouchUpEvent);
      });
    /// <seealso cref="System.Windows.FrameworkElement.ContextMenuClosing"/>
    public IObservable<System.Windows.Controls.ContextMenuEventArgs> ContextMenuClosing
    => Observable.Create<System.Windows.Controls.ContextMenuEventArgs>(obs =>
      {
          // ContextMenuEventArgs is fully qualified because the file imports no
          // System.Windows.Controls. The event bubbles up when a context menu closes.
          System.Windows.Controls.ContextMenuEventHandler ContextMenuClosingEvent = (sender, e) => obs.OnNext(e);
          _data.ContextMenuClosing += ContextMenuClosingEvent;
          return Disposable.Create(() => _data.ContextMenuClosing -= ContextMenuClosingEvent);
      });
    /// <seealso cref="System.Windows.FrameworkElement.ContextMenuOpening"/>
    public IObservable<System.Windows.Controls.ContextMenuEventArgs> ContextMenuOpening
    => Observable.Create<System.Windows.Controls.ContextMenuEventArgs>(obs =>
      {
          // Marking e.Handled inside OnNext keeps the context menu from opening, which only works
          // because OnNext runs within the handler.
          System.Windows.Controls.ContextMenuEventHandler ContextMenuOpeningEvent = (sender, e) => obs.OnNext(e);
          _data.ContextMenuOpening += ContextMenuOpeningEvent;
          return Disposable.Create(() => _data.ContextMenuOpening -= ContextMenuOpeningEvent);
      });
    /// <seealso cref="System.Windows.FrameworkElement.DataContextChanged"/>
    public IObservable<DependencyPropertyChangedEventArgs> DataContextChanged
    => Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
      {
          // Raised when the window's DataContext changes, whether set directly or inherited.
          // OldValue and NewValue are the previous and new context objects.
          DependencyPropertyChangedEventHandler DataContextChangedEvent = (sender, e) => obs.OnNext(e);
          _data.DataContextChanged += DataContextChangedEvent;
          return Disposable.Create(() => _data.DataContextChanged -= DataContextChangedEvent);
      });
    /// <seealso cref="System.Windows.FrameworkElement.Initialized"/>
    public IObservable<EventArgs> Initialized
    => Observable.Create<EventArgs>(obs =>
      {
          // Initialized fires once when initialization ends. Observable.Create keeps no history,
          // so a subscription made after that point never receives a value.
          EventHandler InitializedEvent = (sender, e) => obs.OnNext(e);
          _data.Initialized += InitializedEvent;
          return Disposable.Create(() => _data.Initialized -= InitializedEvent);
      });
    /// <seealso cref="System.Windows.FrameworkElement.Loaded"/>
    public IObservable<RoutedEventArgs> Loaded
    => Observable.Create<RoutedEventArgs>(obs =>
      {
          // Loaded reaches only subscriptions that already exist when it fires; nothing is
          // replayed to later subscribers.
          RoutedEventHandler LoadedEvent = (sender, e) => obs.OnNext(e);
          _data.Loaded += LoadedEvent;
          return Disposable.Create(() => _data.Loaded -= LoadedEvent);
      });
    /// <seealso cref="System.Windows.FrameworkElement.RequestBringIntoView"/>
    public IObservable<RequestBringIntoViewEventArgs> RequestBringIntoView
    => Observable.Create<RequestBringIntoViewEventArgs>(obs =>
      {
          // Bubbling request raised by a descendant asking to be scrolled into view. e.TargetRect
          // gives the area wanted, and marking it handled stops enclosing scroll viewers from
          // acting on it.
          RequestBringIntoViewEventHandler RequestBringIntoViewEvent = (sender, e) => obs.OnNext(e);
          _data.RequestBringIntoView += RequestBringIntoViewEvent;
          return Disposable.Create(() => _data.RequestBringIntoView -= RequestBringIntoViewEvent);
      });
    /// <seealso cref="System.Windows.FrameworkElement.SizeChanged"/>
    public IObservable<SizeChangedEventArgs> SizeChanged
    => Observable.Create<SizeChangedEventArgs>(obs =>
      {
          // SizeChangedEventArgs carries both PreviousSize and NewSize, plus WidthChanged and
          // HeightChanged flags, so an observer can ignore changes on one axis.
          SizeChangedEventHandler SizeChangedEvent = (sender, e) => obs.OnNext(e);
          _data.SizeChanged += SizeChangedEvent;
          return Disposable.Create(() => _data.SizeChanged -= SizeChangedEvent);
      });
    /// <seealso cref="System.Windows.FrameworkElement.SourceUpdated"/>
    public IObservable<System.Windows.Data.DataTransferEventArgs> SourceUpdated
    => Observable.Create<System.Windows.Data.DataTransferEventArgs>(obs =>
      {
          // The fully qualified DataTransferEventArgs comes from System.Windows.Data. WPF raises
          // it only for bindings that set NotifyOnSourceUpdated, so without such bindings this
          // stream stays empty.
          EventHandler<System.Windows.Data.DataTransferEventArgs> SourceUpdatedEvent = (sender, e) => obs.OnNext(e);
          _data.SourceUpdated += SourceUpdatedEvent;
          return Disposable.Create(() => _data.SourceUpdated -= SourceUpdatedEvent);
      });
    /// <seealso cref="System.Windows.FrameworkElement.TargetUpdated"/>
    public IObservable<System.Windows.Data.DataTransferEventArgs> TargetUpdated
    => Observable.Create<System.Windows.Data.DataTransferEventArgs>(obs =>
      {
          // Raised only for bindings with NotifyOnTargetUpdated set, after a binding writes a new
          // value into its target property.
          EventHandler<System.Windows.Data.DataTransferEventArgs> TargetUpdatedEvent = (sender, e) => obs.OnNext(e);
          _data.TargetUpdated += TargetUpdatedEvent;
          return Disposable.Create(() => _data.TargetUpdated -= TargetUpdatedEvent);
      });
    /// <seealso cref="System.Windows.FrameworkElement.ToolTipClosing"/>
    public IObservable<System.Windows.Controls.ToolTipEventArgs> ToolTipClosing
    => Observable.Create<System.Windows.Controls.ToolTipEventArgs>(obs =>
      {
          // Bubbles when a tooltip on the window or a child closes; ToolTipEventArgs is also a
          // fully qualified Controls type.
          System.Windows.Controls.ToolTipEventHandler ToolTipClosingEvent = (sender, e) => obs.OnNext(e);
          _data.ToolTipClosing += ToolTipClosingEvent;
          return Disposable.Create(() => _data.ToolTipClosing -= ToolTipClosingEvent);
      });
    /// <seealso cref="System.Windows.FrameworkElement.ToolTipOpening"/>
    public IObservable<System.Windows.Controls.ToolTipEventArgs> ToolTipOpening
    => Observable.Create<System.Windows.Controls.ToolTipEventArgs>(obs =>
      {
          // Marking e.Handled inside OnNext stops the tooltip from opening.
          System.Windows.Controls.ToolTipEventHandler ToolTipOpeningEvent = (sender, e) => obs.OnNext(e);
          _data.ToolTipOpening += ToolTipOpeningEvent;
          return Disposable.Create(() => _data.ToolTipOpening -= ToolTipOpeningEvent);
      });
    /// <seealso cref="System.Windows.FrameworkElement.Unloaded"/>
    public IObservable<RoutedEventArgs> Unloaded
    => Observable.Create<RoutedEventArgs>(obs =>
      {
          // Unloaded does not complete any stream here. Subscriptions stay attached afterwards
          // until their owners dispose them.
          RoutedEventHandler UnloadedEvent = (sender, e) => obs.OnNext(e);
          _data.Unloaded += UnloadedEvent;
          return Disposable.Create(() => _data.Unloaded -= UnloadedEvent);
      });
    /// <seealso cref="System.Windows.Controls.Control.MouseDoubleClick"/>
    public IObservable<MouseButtonEventArgs> MouseDoubleClick
    => Observable.Create<MouseButtonEventArgs>(obs =>
      {
          // MouseDoubleClick is declared on Control, one level below FrameworkElement, and carries
          // the same MouseButtonEventArgs as the button streams.
          MouseButtonEventHandler MouseDoubleClickEvent = (sender, e) => obs.OnNext(e);
          _data.MouseDoubleClick += MouseDoubleClickEvent;
          return Disposable.Create(() => _data.MouseDoubleClick -= MouseDoubleClickEvent);
      });
    /// <seealso cref="System.Windows.Controls.Control.PreviewMouseDoubleClick"/>
    public IObservable<MouseButtonEventArgs> PreviewMouseDoubleClick
    => Observable.Create<MouseButtonEventArgs>(obs =>
      {
          // Control-level preview of the double click, raised before MouseDoubleClick.
          MouseButtonEventHandler PreviewMouseDoubleClickEvent = (sender, e) => obs.OnNext(e);
          _data.PreviewMouseDoubleClick += PreviewMouseDoubleClickEvent;
          return Disposable.Create(() => _data.PreviewMouseDoubleClick -= PreviewMouseDoubleClickEvent);
      });
    /// <seealso cref="System.Windows.Window.Activated"/>
    public IObservable<EventArgs> Activated
    => Observable.Create<EventArgs>(obs =>
      {
          // Window-level CLR event with plain EventArgs, raised when the window becomes the
          // foreground window.
          EventHandler ActivatedEvent = (sender, e) => obs.OnNext(e);
          _data.Activated += ActivatedEvent;
          return Disposable.Create(() => _data.Activated -= ActivatedEvent);
      });
    /// <seealso cref="System.Windows.Window.Closed"/>
    public IObservable<EventArgs> Closed
    => Observable.Create<EventArgs>(obs =>
      {
          // Closed does not end any sequence. Observers waiting for OnCompleted never get it and
          // must dispose their subscriptions themselves.
          EventHandler ClosedEvent = (sender, e) => obs.OnNext(e);
          _data.Closed += ClosedEvent;
          // Removing the handler after the window has closed is still allowed; it just drops this
          // delegate from the window's event list.
          return Disposable.Create(() => _data.Closed -= ClosedEvent);
      });
    /// <seealso cref="System.Windows.Window.Closing"/>
    public IObservable<System.ComponentModel.CancelEventArgs> Closing
    => Observable.Create<System.ComponentModel.CancelEventArgs>(obs =>
      {
          // Setting e.Cancel to true inside OnNext keeps the window open. An observer that defers
          // through a scheduler sets it only after WPF has read the arguments, too late to cancel.
          System.ComponentModel.CancelEventHandler ClosingEvent = (sender, e) => obs.OnNext(e);
          _data.Closing += ClosingEvent;
          return Disposable.Create(() => _data.Closing -= ClosingEvent);
      });
    /// <seealso cref="System.Windows.Window.ContentRendered"/>
    public IObservable<EventArgs> ContentRendered
    => Observable.Create<EventArgs>(obs =>
      {
          // Raised after the window's content is first rendered; later subscribers get nothing
          // because nothing is replayed.
          EventHandler ContentRenderedEvent = (sender, e) => obs.OnNext(e);
          _data.ContentRendered += ContentRenderedEvent;
          return Disposable.Create(() => _data.ContentRendered -= ContentRenderedEvent);
      });
    /// <seealso cref="System.Windows.Window.Deactivated"/>
    public IObservable<EventArgs> Deactivated
    => Observable.Create<EventArgs>(obs =>
      {
          // Pairs with Activated and fires when another window takes the foreground.
          EventHandler DeactivatedEvent = (sender, e) => obs.OnNext(e);
          _data.Deactivated += DeactivatedEvent;
          return Disposable.Create(() => _data.Deactivated -= DeactivatedEvent);
      });
    /// <seealso cref="System.Windows.Window.DpiChanged"/>
    public IObservable<DpiChangedEventArgs> DpiChanged
    => Observable.Create<DpiChangedEventArgs>(obs =>
      {
          // DpiChangedEventArgs gives OldDpi and NewDpi, for example when the window moves to a
          // monitor with a different scale factor.
          DpiChangedEventHandler DpiChangedEvent = (sender, e) => obs.OnNext(e);
          _data.DpiChanged += DpiChangedEvent;
          return Disposable.Create(() => _data.DpiChanged -= DpiChangedEvent);
      });
    /// <seealso cref="System.Windows.Window.LocationChanged"/>
    public IObservable<EventArgs> LocationChanged
    => Observable.Create<EventArgs>(obs =>
      {
          // Fires as the window's Left or Top changes, which can happen many times during a drag
          // of the title bar.
          EventHandler LocationChangedEvent = (sender, e) => obs.OnNext(e);
          _data.LocationChanged += LocationChangedEvent;
          return Disposable.Create(() => _data.LocationChanged -= LocationChangedEvent);
      });
    /// <seealso cref="System.Windows.Window.SourceInitialized"/>
    public IObservable<EventArgs> SourceInitialized
    => Observable.Create<EventArgs>(obs =>
      {
          // Raised once the underlying Win32 window handle exists. Code needing that handle must
          // subscribe before it fires, since nothing is replayed.
          EventHandler SourceInitializedEvent = (sender, e) => obs.OnNext(e);
          _data.SourceInitialized += SourceInitializedEvent;
          return Disposable.Create(() => _data.SourceInitialized -= SourceInitializedEvent);
      });
    /// <seealso cref="System.Windows.Window.StateChanged"/>
    public IObservable<EventArgs> StateChanged
    => Observable.Create<EventArgs>(obs =>
      {
          // Plain EventArgs carries no state. Observers read the window's WindowState to learn
          // whether it is now minimised, maximised or normal.
          EventHandler StateChangedEvent = (sender, e) => obs.OnNext(e);
          _data.StateChanged += StateChangedEvent;
          return Disposable.Create(() => _data.StateChanged -= StateChangedEvent);
      });
}
