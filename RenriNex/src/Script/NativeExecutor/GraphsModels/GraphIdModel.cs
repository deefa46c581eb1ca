/*
 * Gives every graph model a new GUID string as its Id when it is constructed, and exposes that Id
 * to IId explicitly.
 */
using System;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor.GraphsModels
{
    [GenerateBooster]
    public class GraphIdModel : IId
    {
        public string Id;

        public GraphIdModel()
        {
            Id = Guid.NewGuid().ToString();
        }
        
        string IId.Id { get { return Id; } set { Id = value; } }
    }
}
