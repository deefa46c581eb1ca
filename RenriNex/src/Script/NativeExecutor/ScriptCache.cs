namespace RenriNex.Script.NativeExecutor
{
    /// <summary>
    /// Per-node state kept by a ScriptContext: the last result, out values, the chosen next node
    /// and whatever a node stores for its later steps.
    /// </summary>
    public class ScriptCache
    {
        public object UserData;
        public object Result;
        public object Procedure;
        public object[] Outputs;
        public ScriptContext InnerContext;
        public ScriptNodeExecute Next;

        /// <summary>
        /// Forgets everything, so the node computes again on its next run.
        /// </summary>
        public void Clear()
        {
            UserData = null;
            Result = null;
            Procedure = null;
            Outputs = null;
            InnerContext = null;
            Next = null;
        }
    }
}
