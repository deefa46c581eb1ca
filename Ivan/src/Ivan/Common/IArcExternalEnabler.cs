using System;

namespace Ivan.Common
{
    /// <summary>
    /// Интерфейс, для объектов, которые сами могут управлять доступностью своих дуг
    /// </summary>
    public interface IArcExternalEnabler
    {
        /// <summary>
        /// Если true, arc считается включенным
        /// </summary>
        Boolean IsEnabled(object data);        
    }
}
