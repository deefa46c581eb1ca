using System.Collections.Generic;
using Ivan.Common;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Extensions;
using RenriNex.Engine;
using Microsoft.Xna.Framework;
using RenriNex.Utilities;
using RenriNex.Engine.Animations;
using System.Windows.Markup;
using RenriNex.Objects.Models.Abstracts;

namespace Ivan.Enemies
{
    /// <summary>
    /// Представляет поведение врага, перемещающегося по спрайтовой сетке.
    /// </summary>
    public partial class EnemyPatrolBehavior : IvanAnimatorBehaviorBase<EnemyPatrolSharedOptions,
        EnemyPatrolInternalOptions, EnemyPatrolAnimatorOptions>
    {
        /// <summary>
        /// Возвращает или задает время, проведенное в активном состоянии.
        /// </summary>
        public float Time { get; set; }

        /// <summary>
        /// Возвращает или задает список точек перемещения по сетке.
        /// </summary>
        public List<SceneGraphNode> Targets { get; set; }

        /// <summary>
        /// Возвращает или задает признак, определяющий направление перемещения.
        /// </summary>
        public bool Reversed { get; set; }

        /// <summary>
        /// Возвращает или задает движитель по графу.
        /// </summary>
        public GraphMover Mover { get; set; }
    }
}
