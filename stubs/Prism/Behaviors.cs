// Stand-in for Prism's behaviours (Prism.Behaviors): a behaviour that follows its element's binding context,
// and one that executes a command when a named event of the element is raised.
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace Prism.Behaviors
{
    public class BehaviorBase<T> : Behavior<T>
        where T : BindableObject
    {
        public T AssociatedObject { get; private set; }

        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        protected override void OnDetachingFrom(T bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.BindingContextChanged -= OnBindingContextChanged;
            AssociatedObject = null;
        }

        private void OnBindingContextChanged(object sender, EventArgs e) => BindingContext = AssociatedObject.BindingContext;
    }

    /// <summary>
    /// Unlike Prism's behaviour, this stub has no EventArgsConverter, so an event's arguments reach
    /// the command only through CommandParameter or EventArgsParameterPath.
    /// </summary>
    public class EventToCommandBehavior : BehaviorBase<BindableObject>
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

        private EventInfo eventInfo;

        private Delegate handler;

        /// <summary>
        /// EventName is a plain property in this stub, as is EventArgsParameterPath, so neither can
        /// be bound or styled, unlike Prism, where both are bindable properties.
        /// </summary>
        public string EventName { get; set; }

        /// <summary>The property path, in the event's arguments, of the value handed to the command.</summary>
        public string EventArgsParameterPath { get; set; }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        protected override void OnAttachedTo(BindableObject bindable)
        {
            base.OnAttachedTo(bindable);
            eventInfo = bindable.GetType().GetRuntimeEvent(EventName) ?? throw new ArgumentException($"{bindable.GetType().Name} has no event '{EventName}'.");
            handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, typeof(EventToCommandBehavior).GetMethod(nameof(OnEventRaised), BindingFlags.NonPublic | BindingFlags.Instance));
            eventInfo.AddEventHandler(bindable, handler);
        }

        protected override void OnDetachingFrom(BindableObject bindable)
        {
            eventInfo.RemoveEventHandler(bindable, handler);
            base.OnDetachingFrom(bindable);
        }

        private void OnEventRaised(object sender, EventArgs e)
        {
            var parameter = CommandParameter;
            if (parameter == null && !string.IsNullOrEmpty(EventArgsParameterPath))
            {
                parameter = e;
                foreach (var name in EventArgsParameterPath.Split('.'))
                {
                    parameter = parameter?.GetType().GetRuntimeProperty(name)?.GetValue(parameter);
                }
            }

            if (Command?.CanExecute(parameter) == true)
            {
                Command.Execute(parameter);
            }
        }
    }
}
