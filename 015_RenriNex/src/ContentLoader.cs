#region Using Statements

#endregion
