namespace SoltaRix.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Интерфейс для создания провайдера значения. 
    /// </summary>
    /// <typeparam name="T">Template Parametyr Provider T</typeparam>
    /// <typeparam name="TValue">Provide Return Type</typeparam>
    public interface IValueProvider<T, TValue>
    {
        TValue Provide(T item);
    }
    /// <summary>
    /// Same contract as the one-input form, with a second input; order of type parameters matches
    /// argument order.
    /// </summary>
    public interface IValueProvider<T, Y, TValue> 
    {
        TValue Provide(T tItem, Y yItem);
    }
    /// <summary>
    /// Three-input form; the last type parameter is always the result.
    /// </summary>
    public interface IValueProvider<T, Y, X, TValue>
    {
        TValue Provide(T tItem, Y yItem, X xItem);
    }
}
