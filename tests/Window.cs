using System;
using System.Reflection;
using System.Windows.Forms;
using DOCXMigrator;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DOCXMigrator.Tests
{
    /// <summary>
    /// The main window as the program builds it, with its private members reached by name.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public readonly MainWindow Form = new MainWindow();

        public T Get<T>(string name)
        {
            return (T)typeof(MainWindow).GetField(name, Members).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(MainWindow).GetField(name, Members).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            try
            {
                return typeof(MainWindow).GetMethod(name, Members).Invoke(Form, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
