// Stand-in of the host program's plug-in API. See README.
using QUAVORIX.FrontEnd.DataClasses;

namespace QUAVORIX.Admin.Plugins
{
    public interface IPlugin
    {
        bool Register(PluginManager PM, MainForm mainForm);
    }

    public delegate void FormBaseInitializedEvent(FormBase form);

    public delegate void KeyboardDefinedEvent(ParametersList keyParameters);

    /// <summary>Raises the host's events to the registered plug-ins.</summary>
    public class PluginManager
    {
        /// <summary>The manager whose plug-ins every new form is handed to.</summary>
        public static PluginManager Current { get; private set; }

        public event FormBaseInitializedEvent OnFormBaseInitialized;

        public event KeyboardDefinedEvent OnKeyboardDefined;

        public PluginManager()
        {
            Current = this;
        }

        internal void FormBaseInitialized(FormBase form) => OnFormBaseInitialized?.Invoke(form);

        /// <summary>Lists the key types of the front end's keyboard, the plug-ins' among them.</summary>
        public ParametersList DefineKeyboard()
        {
            var keys = new ParametersList();
            OnKeyboardDefined?.Invoke(keys);
            return keys;
        }
    }
}
