namespace SoltaRix.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Интерфейс для создания обработчика значения. 
    /// </summary>
    /// <typeparam name="T">Template Parametyr Item</typeparam>
    /// <typeparam name="TValue">Template Parametyr Value</typeparam>
    public interface IValueSetter<T, TValue>
    {
        /// <summary>
        /// Устанавливает значение для элемента. 
        /// </summary>
        /// <param name="item">Элемент для установки значения.</param>
        /// <param name="value">Значение для установки.</param>
        /// <returns>true, если значение было успешно установлено, иначе false.</returns>
        bool SetValue(T item, TValue value);
    }
    

}
