/*
 * Supplies auto-complete choices for a script URL connector: a single empty choice when no owner
 * path is set, and otherwise the full paths of the script resources the package collects.
 */
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes {
    /// <summary>
    /// Get script urls
    /// </summary>
    public class UrlsAutoCompleateAttribute : ConnectorAutoCompleateAttribute {

        /// <summary>
        /// The graph schema owner url
        /// </summary>
        public string OwnerUrl;

        /// <inheritdoc />
        public override bool AllowEdit => true;

        /// <inheritdoc />
        public override bool UseDisplayValues => false;

        /// <inheritdoc />
        public override IEnumerable<AutoCompleateItem> GetItems(AutoCompleateContext context) {
            if (this.OwnerUrl == null) {
                return new[] {
                    new AutoCompleateItem {
                        Key = string.Empty,
                        Name = "<none>"
                    }};
            }
            var list = new List<ResourceScript>();
            // The predicate accepts every candidate, and each item uses the full path as both its
            // key and its display name.
            context.Package.Resources.FillList(r => true, list);
            return list.Select(s => new AutoCompleateItem {
                Name = s.FullPath,
                Key = s.FullPath
            }).ToArray();
        }
    }
}
