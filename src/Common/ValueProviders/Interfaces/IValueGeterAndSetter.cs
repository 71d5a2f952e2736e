/*
 * Combines reading and writing a TValue on a T item with a replaceable provider that produces a
 * TSource from the same item type.
 */
namespace SoltaRix.Common.ValueProviders.Interfaces
{
    public interface IValueGeterAndSetter<T, TSource, TValue> :
        IValueProvider<T, TValue>,
        IValueSetter<T, TValue>
    {
        /// <summary>
        /// Провайдер источника данных. 
        /// </summary>
        IValueProvider<T, TSource> ParameterProvider { get; set; }

    }
}
