/*
 * Lets scripts drive a scroller: each method takes a Rectangle, reads its BehaviorInstance as a
 * ScrollerBehavior and forwards the call to it. Every method checks its inputs first. It throws
 * ArgumentException for a null rectangle, a null page list, or a rectangle whose behavior is not a
 * ScrollerBehavior, so nothing is forwarded on bad input. The Branonia attributes on methods and
 * parameters carry their display names, descriptions, browsable flags and editor hints.
 */
using System;
using System.Collections.Generic;

using RenriNex.Core;
using RenriNex.Objects;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Entities;

using RenriNex.Mathematics;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Abstracts;


namespace StandartBehaviors.SystemBehaviors.Scripting
{
	public class SystemBehaviorsScripts
    {
        /// <summary>
        /// The class has no instance fields, so every call on this shared instance depends only on
        /// its arguments.
        /// </summary>
        public static SystemBehaviorsScripts Instance = new SystemBehaviorsScripts();


        [BranoniaDisplayName("SetScrollerPages")]
        [BranoniaDescription("SetScrollerPages description")]
        [BranoniaBrowsable(true)]
        public void SetScrollerPages([BranoniaBrowsable(true)]
            [BranoniaTypeEditor("CustomObject")]Rectangle scrollerRect, List<object> array)
        {
            // A null argument raises ArgumentException rather than ArgumentNullException, and the
            // parameter name appears only in the message text.
            if (scrollerRect == null) throw new ArgumentException("Parameter \"scrollerRect\" is invalid");
            if (array == null) throw new ArgumentException("Parameter \"array\" is invalid");

            // The as cast yields null both when no behavior is attached and when the behavior is
            // another type, so the single check below covers both cases.
            ScrollerBehavior scroller = scrollerRect.BehaviorInstance as ScrollerBehavior;

            if (scroller == null)
                throw new ArgumentException(string.Format("object \"{0}\" does not have ScrollerBehavior behavior ",
                    scrollerRect.Name));


            // SetPages rebuilds the page list, keeping only VisualObject entries, and leaves the
            // current position and target unchanged.
            scroller.SetPages(array);
        }


        [BranoniaDisplayName("SetScrollerPageIndex")]
        [BranoniaDescription("SetScrollerPageIndex description")]
        [BranoniaBrowsable(true)]
        public void SetScrollerPageIndex([BranoniaBrowsable(true)]
            [BranoniaTypeEditor("CustomObject")]Rectangle scrollerRect, 
            [BranoniaBrowsable(true)] int pageIndex)
        {
            if (scrollerRect == null) throw new ArgumentException("Parameter \"scrollerRect\" is invalid");
            
            ScrollerBehavior scroller = scrollerRect.BehaviorInstance as ScrollerBehavior;

            if (scroller == null)
                throw new ArgumentException(string.Format("object \"{0}\" does not have ScrollerBehavior behavior ",
                    scrollerRect.Name));


            // Any int is forwarded as the target, and the scroller eases from its current position
            // toward it over its animation duration.
            scroller.SetPageIndex(pageIndex);
        }

        


        [BranoniaDisplayName("GetScrollerPagesCount")]
        [BranoniaDescription("GetScrollerPagesCount description")]
        [BranoniaBrowsable(true)]
        public int GetScrollerPagesCount([BranoniaBrowsable(true)]
            [BranoniaTypeEditor("CustomObject")]Rectangle scrollerRect)
        {
            if (scrollerRect == null) throw new ArgumentException("Parameter \"scrollerRect\" is invalid");
            
            ScrollerBehavior scroller = scrollerRect.BehaviorInstance as ScrollerBehavior;

            if (scroller == null)
                throw new ArgumentException(string.Format("object \"{0}\" does not have ScrollerBehavior behavior ",
                    scrollerRect.Name));

            // Counts only pages that were actually found or set, so the result can be smaller than
            // the configured list of names.
            return scroller.GetPagesCount();
        }


        [BranoniaDisplayName("GetScrollerPageIndex")]
        [BranoniaDescription("GetScrollerPageIndex description")]
        [BranoniaBrowsable(true)]
        public int GetScrollerPageIndex([BranoniaBrowsable(true)]
            [BranoniaTypeEditor("CustomObject")]Rectangle scrollerRect)
        {
            if (scrollerRect == null) throw new ArgumentException("Parameter \"scrollerRect\" is invalid");

            ScrollerBehavior scroller = scrollerRect.BehaviorInstance as ScrollerBehavior;

            if (scroller == null)
                throw new ArgumentException(string.Format("object \"{0}\" does not have ScrollerBehavior behavior ",
                    scrollerRect.Name));

            // Returns the rounded position: during an animation from 2 to 3 it reads 2 below 2.5
            // and 3 above it.
            return scroller.GetPageIndex();
        }

        
	}

}
