using System;

namespace Ivan.Controls
{
    /// <summary>
    /// Изменияет список взятых фигур, отыскание обьекта такое:
    /// parent.GetComponents%lt;IFiguresTarget&gt;
    /// </summary>
    interface IFiguresTarget
    {
        /// <summary>
        /// Replaces the whole list of taken figures with the given codes.
        /// </summary>
        void SetCodes(Int32[] codes);
    }
}
