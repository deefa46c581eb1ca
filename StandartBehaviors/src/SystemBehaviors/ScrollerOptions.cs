/*
 * Configures ScrollerBehavior: page spacing, the scales for the current and other pages, the snap
 * animation length, the page and indicator objects by name, and three events. Load copies the
 * sizes, scales and duration into fields once, although TestTap reads PageSize from here each
 * time.
 */
using RenriNex.Core;
using RenriNex.Objects;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Abstracts;

using RenriNex.Mathematics;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;

namespace StandartBehaviors.SystemBehaviors
{
	public class ScrollerOptions:BehaviorOptions
    {
        /// <summary>
        /// The distance between neighbouring page centers, and also the width of the middle tap
        /// zone in TestTap.
        /// </summary>
        [BranoniaDefaultValue("512.0f")]
        public float PageSize { get; set; } = 512.0f;
        
        [BranoniaDefaultValue("1.0f")]
        public float CurrentPageScale { get; set; } = 1.0f;
        
        [BranoniaDefaultValue("1.0f")]
        public float PagesScale { get; set; } = 1.0f;

        /// <summary>
        /// Measured in the same units as UpdateArgs.Time, since the behavior's clock adds that
        /// value each frame.
        /// </summary>
        [BranoniaDefaultValue("0.3f")]
        public float AnimationDuration { get; set; } = 0.3f;

        public ScrollerOptions()
		{
			
		}


        /// <summary>
        /// Names of the page objects, in order; names that are not found are skipped at Load.
        /// </summary>
        public string[] PagesObjectsNames { get; set; }

        [BranoniaTypeEditor("VisualObjectName")]
        [BranoniaTypeFilter(typeof(ScrollerIndicator))]
        public string ScrollerIndicator { get; set; }

        public Event StartScroll { get; set; }
        public Event EndScroll { get; set; }
        public Event PageChanged { get; set; }
    }
}
