/*
 * Forwards add, remove, change and transform notifications for objects of type T to the matching
 * handler fields by calling DataPackage.RiseEvent, always with a null first argument and the value
 * cast to T. Add and remove notifications also fire a combined handler afterwards.
 */
namespace RenriNex.Objects.Models
{
    /// <summary>
    /// Вызывает события изменения объекта через DataPackage.
    /// 
    /// Вызов событий блокируется, если Lock = true.
    /// </summary>
    public class ObjectsEditingDelegate<T> : IObjectsEditingDelegate
    {
        public bool Lock { set; get; }
         
        public ChangeHandler<T> AddOrRemove;  
        public ChangeHandler<T> AddedOrRemoved;
        public ChangeHandler<T> Add; 
        public ChangeHandler<T> Remove;
        public ChangeHandler<T> Added;   
        public ChangeHandler<T> Removed; 
        public ChangeHandler<T> Change;
        public ChangeHandler<T> Changed;
        public ChangeHandler<T> TransformChanged;

        /// <summary>
        /// The value argument is ignored and only Lock decides. Every Rise method checks this
        /// before casting, so a locked delegate returns without touching value, and even a value
        /// that is not a T raises no error.
        /// </summary>
        public bool AllowRise(object value)
        {
            if (this.Lock)
                return false;
            return true;
        }

        /// <summary>
        /// When the delegate is unlocked, the cast (T)value throws InvalidCastException if value is
        /// not a T; the same holds for the other Rise methods.
        /// </summary>
        public void RiseChange(DataPackage package, object value)
        {
            if (!AllowRise(value))
                return;
            package.RiseEvent<T>(null, (T)value, Change); 
        }

        public void RiseChanged(DataPackage package, object value)
        {
            if (!AllowRise(value))
                return;
            package.RiseEvent<T>(null, (T)value, Changed); 
        }

        /// <summary>
        /// Add runs before AddOrRemove, so a subscriber to both sees the specific event first;
        /// RiseRemove keeps the same order with Remove.
        /// </summary>
        public void RiseAdd(DataPackage package, object value)
        {
            if (!AllowRise(value))
                return;
            
            
            package.RiseEvent<T>(null, (T)value, Add); 
            package.RiseEvent<T>(null, (T)value, AddOrRemove); 
        }

        public void RiseAdded(DataPackage package, object value)
        {
            if (!AllowRise(value))
                return;
            
           
            package.RiseEvent<T>(null, (T)value, Added); 
            package.RiseEvent<T>(null, (T)value, AddedOrRemoved); 
        }

        public void RiseRemove(DataPackage package, object value)
        {
            if (!AllowRise(value))
                return;
            
            
            package.RiseEvent<T>(null, (T)value, Remove); 
            package.RiseEvent<T>(null, (T)value, AddOrRemove); 
        }

        public void RiseRemoved(DataPackage package, object value)
        {
            if (!AllowRise(value))
                return;
            
            package.RiseEvent<T>(null, (T)value, Removed); 
            package.RiseEvent<T>(null, (T)value, AddedOrRemoved); 
        }

        public void RiseTransformChanged(DataPackage package, object value)
        {
            if (!AllowRise(value))
                return;
            
            package.RiseEvent<T>(null, (T)value, TransformChanged);
            
        }
    }
}
