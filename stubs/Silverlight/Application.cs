// Stands in for the Silverlight runtime's System.Windows.Application, Deployment and event
// dispatch: what escapes a handler that the runtime called goes to UnhandledException.
using System.Windows.Threading;

namespace System.Windows
{
    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public FrameworkElement RootVisual { get; set; }

        public event EventHandler<StartupEventArgs> Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            XamlLoader.Load(component, resourceLocator);
        }

        /// <summary>The plug-in's start of the application: raises Startup.</summary>
        public void Start()
        {
            Raise(() => Startup?.Invoke(this, new StartupEventArgs()));
        }

        /// <summary>The plug-in's end of the application: raises Exit.</summary>
        public void End()
        {
            Raise(() => Exit?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// Runs a handler as the runtime does: an exception that escapes it goes to Current's
        /// UnhandledException, and on to the caller where no handler marks it Handled.
        /// </summary>
        internal static void Raise(Action handler)
        {
            try
            {
                handler();
            }
            catch (Exception exception)
            {
                ApplicationUnhandledExceptionEventArgs args = new ApplicationUnhandledExceptionEventArgs(exception);
                Current?.UnhandledException?.Invoke(Current, args);
                if (!args.Handled)
                {
                    throw;
                }
            }
        }
    }

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception exception)
        {
            ExceptionObject = exception;
        }

        public Exception ExceptionObject { get; }

        public bool Handled { get; set; }
    }

    public class Deployment
    {
        public static Deployment Current { get; } = new Deployment();

        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }
}

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        private readonly Queue<Action> queue = new Queue<Action>();

        public void BeginInvoke(Action action)
        {
            queue.Enqueue(action);
        }

        /// <summary>
        /// The plug-in's message loop: once the current event has been handled, it runs what
        /// BeginInvoke queued, each action as an event of its own.
        /// </summary>
        public void RunQueued()
        {
            while (queue.Count > 0)
            {
                Application.Raise(queue.Dequeue());
            }
        }
    }
}
