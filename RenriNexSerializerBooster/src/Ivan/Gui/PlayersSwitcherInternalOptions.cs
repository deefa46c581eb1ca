using System;
using RenriNex.Engine;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;
using Microsoft.Xna.Framework;

namespace Ivan.Gui
{
    /// <summary>
    /// Представляет настройки поведения компонента переключения игрока.
    /// </summary>
    public partial class PlayersSwitcherInternalOptions
    {
        /// <summary>
        /// Возвращает или задает иконку Ивана.
        /// </summary>
        public SpriteItem Ivan
        {
            // The switcher serializer writes this as a reference, so a shared sprite stays one
            // object after a clone or reload.
            get;
            set;
        }

        /// <summary>
        /// Возвращает или задает иконку Волка.
        /// </summary>
        public SpriteItem Wolf
        {
            get;
            set;
        }

        /// <summary>
        /// Возвращает или задает имя ресурса иконки обезьяны включённой.
        /// </summary>
        public String MonkeyEnabledImageName
        {
            // Plain string copied by value on clone; null is passed straight to the writer.
            get;
            set;
        }

        /// <summary>
        /// Возвращает или задает имя ресурса иконки обезьяны отключённой.
        /// </summary>
        public String MonkeyDisabledImageName
        {
            get;
            set;
        }

        /// <summary>
        /// Возвращает или задает имя ресурса иконки включённой.
        /// </summary>
        public String EnabledImageName
        {
            get;
            set;
        }

        /// <summary>
        /// Возвращает или задает имя ресурса иконки отключённой.
        /// </summary>
        public String DisabledImageName
        {
            get;
            set;
        }

        /// <summary>
        /// Возвращает или задает имя ресурса звука.
        /// </summary>
        public String SoundName
        {
            // Serialized last; adding a property before it shifts every later read in the switcher
            // serializer.
            get;
            set;
        }
    }
}
