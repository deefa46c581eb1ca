/*
 * Reveals a sorted list of progress objects one by one over a fixed duration, driven by the
 * scene's update calls. It sets Visible on each item once its scheduled time has passed. Once past
 * the duration it reveals the rest and removes itself from the update list.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;

namespace StandartBehaviors.Strongmen.CameraBehaviors
{
    public class ProgressDisplayer: BasicObject
    {
        /// <summary>
        /// Index where the next scan resumes, so items already revealed are not checked again.
        /// </summary>
        private int _lastIndex;
        private float _time;
        private float _duration;
        private BasicScene _scene;
        private List<ProgressItem> _progressObjects = new List<ProgressItem>();

        public ProgressDisplayer(BasicScene scene, List<ProgressItem> progressObjects, float duration)
        {
            _scene = scene;
            _progressObjects = progressObjects;
            _duration = duration;
        }

        public void Apply()
        {
            for (int i = _lastIndex; i < _progressObjects.Count; i++)
            {
                // Item i appears at i/(n-1) of the duration, e.g. 5 items over duration 1 appear
                // at 0, 0.25, 0.5, 0.75 and 1; a single item appears at the end.
                var f = _progressObjects.Count > 1 ? i / (_progressObjects.Count - 1f) : 1f;
                var appearTime = f * _duration;

                _lastIndex = i;
                if (appearTime <= _time)
                {
                    _progressObjects[i].Item.Visible = true;
                }
                else
                {
                    break;
                }
            }
        }

        public override void Update(float time)
        {
            if (_time > _duration)
            {
                _time = _duration;
                Apply();
                _scene.RemoveUpdateObject(this);
            }
            Apply();
            _time += time;
        }

        public override DataPackage Package
        {
            get { return null; }
        }
    }
}
