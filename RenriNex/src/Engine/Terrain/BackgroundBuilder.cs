/*
 * Keeps a queue of per-spline build tasks and a dictionary of finished results keyed by spline id,
 * each guarded by its own lock. This lets splines be queued from one thread while BackgroundUpdate
 * runs on another. SplineChanged enqueues or reloads a task, BackgroundUpdate executes one task
 * with the shared stripe builder, and DequeueResult hands over and clears everything finished.
 */
using System.Collections.Generic;
using RenriNex.Objects.Models.Entities;
using RenriNex.Platform;
using RenriNex.Platform.Terrain;

namespace RenriNex.Engine.Terrain
{
    public class BackgroundBuilder
    {
        private readonly ITerrainStripeBuilder _builder;
        private readonly Queue<BackgroundBuildTask> _tasks = new Queue<BackgroundBuildTask>();
        private readonly Dictionary<string, TerrainResult> _results = new Dictionary<string, TerrainResult>();

        public BackgroundBuilder()
        {
            // The factory is disposed right after it creates the builder; with no platform
            // factory, _builder stays null.
            using (ITerrainFactory factory = PlatformFacade.Factory?.CreateTerrainFactory())
            {
                _builder = factory?.CreateStripeBuilder();
            }
        }

        public void SplineChanged(Spline spline)
        {
            lock (_tasks)
            {
                // A spline already waiting in the queue is reloaded in place, so repeated changes
                // before a build collapse into one task. The lookup uses the incoming spline's id,
                // while a new task's key comes from the retargeted spline.
                foreach (BackgroundBuildTask _task in _tasks)
                {
                    if (_task.Key == spline.Id)
                    {
                        _task.Load(spline);
                        return;
                    }
                }

                BackgroundBuildTask task = BackgroundBuildTask.CreateTask(spline.GetLayer().LayerType);
                if (task == null)
                    return;

                spline = task.RetargetSpline(spline);
                if (spline == null)
                    return;

                task.Key = spline.Id;
                task.Load(spline);
                _tasks.Enqueue(task);
            }
        }

        public Dictionary<string, TerrainResult> DequeueResult()
        {
            var res = new Dictionary<string, TerrainResult>();
            lock (_results)
            {
                foreach (KeyValuePair<string, TerrainResult> result in _results)
                {
                    res.Add(result.Key, result.Value);
                }
                _results.Clear();
            }

            return res;
        }

        public Dictionary<string, TerrainResult> ExecuteAllTasks()
        {
            while (_tasks.Count > 0)
            {
                BackgroundUpdate();
            }

            return DequeueResult();
        }
        
        public void BackgroundUpdate()
        {
            BackgroundBuildTask task;
            lock (_tasks)
            {
                if (_tasks.Count == 0)
                    return;

                // Execution happens outside the lock, so SplineChanged is not blocked during a
                // build. Invalid tasks are dropped without writing a result, leaving any stored
                // result for that key untouched.
                task = _tasks.Dequeue();
            }

            if (!task.Valid)
                return;
            
            task.Execute(_builder);

            lock (_results)
            {
                // A newer build for the same spline overwrites an older result that has not been
                // dequeued yet.
                if (_results.ContainsKey(task.Key))
                    _results[task.Key] = task.Result;
                else
                    _results.Add(task.Key, task.Result);
            }
        }
    }
}
