// Stands in for MvvmCross.FieldBinding (4.2): INC<T>/NC<T> value holders that raise Changed on every set,
// with the list, dictionary and string forms the core declares.
using System;
using System.Collections.Generic;

namespace MvvmCross.FieldBinding
{
    public interface INotifyChange
    {
        event EventHandler Changed;
        object Value { get; set; }
    }

    public interface INotifyChange<T> : INotifyChange
    {
        new T Value { get; set; }
    }

    public interface INC<T> : INotifyChange<T>
    {
    }

    public interface INCString : INC<string>
    {
    }

    public interface INCList<T> : INC<IList<T>>
    {
    }

    public interface INCDictionary<TKey, TValue> : INC<IDictionary<TKey, TValue>>
    {
    }

    public class NC<T> : INC<T>
    {
        private T _value;

        public NC()
        {
        }

        public NC(T value)
        {
            _value = value;
        }

        /// <summary>valueChanged runs with the new value after each set.</summary>
        public NC(T value, Action<T> valueChanged)
            : this(value)
        {
            Changed += (sender, e) => valueChanged(Value);
        }

        public event EventHandler Changed;

        /// <summary>Every set raises Changed, even with an equal value.</summary>
        public T Value
        {
            get { return _value; }
            set
            {
                _value = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        object INotifyChange.Value
        {
            get { return Value; }
            set { Value = (T)value; }
        }
    }

    public class NCList<T> : NC<IList<T>>, INCList<T>
    {
        public NCList()
            : base(new List<T>())
        {
        }

        public NCList(IList<T> value)
            : base(value)
        {
        }
    }

    public class NCDictionary<TKey, TValue> : NC<IDictionary<TKey, TValue>>, INCDictionary<TKey, TValue>
    {
        public NCDictionary()
            : base(new Dictionary<TKey, TValue>())
        {
        }
    }
}
