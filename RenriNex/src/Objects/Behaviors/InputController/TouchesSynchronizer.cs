/*
 * Keeps touch points in a stable order across frames by matching each touch from the previous
 * frame to the nearest current touch. UpdateInput snapshots the previous sorted list and the
 * screen's current touches as new Touch copies, then SortTouches rebuilds the sorted list that
 * GetTouches returns.
 */
using System.Collections.Generic;
using RenriNex.Platform;
using RenriNex.Platform.Input;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Behaviors.InputController
{
    public class TouchesSynchronizer {
        private readonly List<Touch> _prevTouches = new List<Touch>();
        private readonly List<Touch> _actualTouches = new List<Touch>();
        /// <summary>
        /// Working copy from which matched touches are removed, so no current touch is picked
        /// twice.
        /// </summary>
        private readonly List<Touch> _actualTouchesClone = new List<Touch>();
        private readonly List<Touch> _sortedTouches = new List<Touch>();

        public List<Touch> GetTouches() {
            return _sortedTouches;
        }

        public bool UpdateInput() {
            var screen = PlatformFacade.TouchScreen;
            if(screen == null) {
                return false;
            }

            _prevTouches.Clear();
            foreach (var touch in _sortedTouches) {
                _prevTouches.Add(new Touch(touch.PercentPosition.X, touch.PercentPosition.Y));
            }

            _actualTouches.Clear();
            foreach (var touch in screen.GetTouches()) {
                _actualTouches.Add(new Touch(touch.PercentPosition.X, touch.PercentPosition.Y));
            }

            return SortTouches();
        }

        private bool SortTouches() {
            // A touch added or lifted makes matching ambiguous, so the current order is taken as
            // is and false is reported.
            if(_actualTouches.Count != _prevTouches.Count) {
                _sortedTouches.Clear();
                foreach (var touch in _actualTouches) {
                    _sortedTouches.Add(touch);
                }

                return false;
            }

            _actualTouchesClone.Clear();
            foreach (var actualTouch in _actualTouches) {
                _actualTouchesClone.Add(actualTouch);
            }

            _sortedTouches.Clear();
            foreach (var prevTouch in _prevTouches) {
                var near = new Touch();
                var nearIndex = -1;
                // Greedy nearest match where previous touches claim in order, and because only
                // dist > lenght skips, a later equal distance replaces an earlier one. Example:
                // previous touch at (0,0), current touches at (3,4) and (1,0) give lengths 5 and
                // 1, so (1,0) is taken.
                var lenght = 10000000000f;
                for(var i = 0; i < _actualTouchesClone.Count; i++) {
                    var tmpTouch = _actualTouchesClone[i];
                    var dist = (tmpTouch.PercentPosition - prevTouch.PercentPosition).GetLengthXY();
                    if (dist > lenght) {
                        continue;
                    }

                    lenght = dist;
                    near = tmpTouch;
                    nearIndex = i;
                }

                if (nearIndex >= 0) {
                    _actualTouchesClone.RemoveAt(nearIndex);
                }

                _sortedTouches.Add(near);
            }

            return  true;
        }
    }
}
