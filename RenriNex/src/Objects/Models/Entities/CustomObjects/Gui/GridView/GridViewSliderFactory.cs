/*
 * Lets GridViewBehavior run with or without a UISlider. Create wraps a given slider in an adapter
 * that forwards every property and call to it. For null it returns an adapter that only stores the
 * values, so the Min, Max and Value arithmetic and scrolling still work with nothing drawn.
 */
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using System;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView
{
    public class GridViewSliderFactory
    {
        public static IGridViewSlider Create(UISlider slider)
        {
            if (slider == null)
            {
                return new GridViewEmptySliderAdapter();
            }
            return new GridViewUISliderAdapter(slider);
        }
    }

    public class GridViewUISliderAdapter : IGridViewSlider
    {
        private UISlider _slider;

        public GridViewUISliderAdapter(UISlider slider)
        {
            _slider = slider;
        }

        public float Min
        {
            get { return _slider.Min; }
            set { _slider.Min = value; }
        }

        public float Max
        {
            get { return _slider.Max; }
            set { _slider.Max = value; }
        }

        public float Value
        {
            get { return _slider.Value; }
            set { _slider.Value = value; }
        }

        public Action<VisualControl, MotionData> UpHandler
        {
            get { return _slider.UpHandler; }
            set { _slider.UpHandler = value; }
        }

        public void ImmediateRiseTransformChanged()
        {
            _slider.ImmediateRiseTransformChanged();
        }
    }

    /// <summary>
    /// Stored properties keep the scroll arithmetic working; nothing in this adapter invokes
    /// UpHandler.
    /// </summary>
    public class GridViewEmptySliderAdapter : IGridViewSlider
    {
        public float Min { get; set; }
        public float Max { get; set; }
        public float Value { get; set; }
        public Action<VisualControl, MotionData> UpHandler { get; set; }

        /// <summary>
        /// Nothing to notify, since there is no control.
        /// </summary>
        public void ImmediateRiseTransformChanged()
        {
        }
    }
}
