/*
 * Generic change handler that receives the sender and ChangeObjectEventArgs<T>.
 */
using System;

namespace RenriNex.Objects.Models {
    public delegate void ChangeHandler<T>(Object sender, ChangeObjectEventArgs<T> e);
}
