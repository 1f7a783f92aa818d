/*
 * Holds one value set at construction and exposes it read-only through an explicit IArgument<T>
 * implementation.
 */
using ZalveNia.Revit.ExcelReader.ViewModel.Command;

namespace ZalveNia.Revit.ExcelReader.Utils
{
    class Argument<T> : IArgument<T>
    {
        private T _value;

        public Argument(T value)
        {
            this._value = value;
        }

        /// <summary>
        /// Being explicit, Value is reachable only through an IArgument&lt;T&gt; reference, not an
        /// Argument&lt;T&gt; variable.
        /// </summary>
        T IArgument<T>.Value
        {
            get
            {
                return this._value;
            }
        }
    }
}
