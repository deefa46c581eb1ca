using System;
using System.Linq;
using RenriNex.Core;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    /// <summary>
    /// Работа со строками для сценария
    /// </summary>
    [GenerateReflection]
    [BranoniaDisplayName("Text category")]
    public class String
    {
        /// <summary>
        /// Функция создающая строку по шаблону
        /// </summary>
        /// <param name="format">Шаблон строки. Пример {0} был равно 1</param>
        /// <param name="values">Значения, которые нужно подставить в шаблон</param>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Format")]
        [BranoniaDescription("Format description")]
        public string Format([BranoniaBrowsable(true)] string format, [BranoniaBrowsable(true)] params string[] values)
        {
            // The string arguments are boxed to object[] so that they fill the params object[]
            // overload and are not taken as a single argument. For example, ("{0}+{1}", "1", "2")
            // gives "1+2". A null values array throws ArgumentNullException from Select.
            return string.Format(format, (values.Select(v => (object)v)).ToArray());
        }

        /// <summary>
        /// Функция проверяет пустая строка или нет.
        /// </summary>
        /// <param name="str">Строка</param>
        /// <returns><see langword="true"/> if <paramref name="str"/> is empty. Иначе <see langword="false"/></returns>
        [BranoniaDescription("IsEmptyString description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("IsEmptyString")]
        public bool IsEmptyString([BranoniaBrowsable(true)] string str)
        {
            // Null and whitespace-only strings also count as empty, so "   " returns true.
            return string.IsNullOrWhiteSpace(str);
        }
        
    }
}
