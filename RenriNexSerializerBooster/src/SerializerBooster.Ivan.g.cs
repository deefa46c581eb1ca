using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Serializer for Ivan.SceneFly.ControlsFly.FlyBody
    /// </summary>
    public class ExtensionSerializerIvanSceneFlyControlsFlyFlyBody :
        IExtensionSerializer
        , IExtensionCloner
        , IExtensionInstanciator
    {
        /// <summary>
        /// Instanciate sample object
        /// </summary>
        /// <returns>Return instance of Ivan.SceneFly.ControlsFly.FlyBody</returns>
        public object Instanciate()
        {
            return new Ivan.SceneFly.ControlsFly.FlyBody();
        }

        /// <summary>
        /// Serialize Ivan.SceneFly.ControlsFly.FlyBody header
        /// </summary>
        /// <param name="e">Serialization header parameter</param>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Velocity", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
        }

        /// <summary>
        /// Clone Ivan.SceneFly.ControlsFly.FlyBody
        /// </summary>
        /// <param name="value">Obect to be clone</param>
        /// <param name="e">Cloning aditional parameters</param>
        /// <returns>Cloned Ivan.SceneFly.ControlsFly.FlyBody instance</returns>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var r = new Ivan.SceneFly.ControlsFly.FlyBody();

            CloneMembers(value, r, e);

            return r;
        }

        /// <summary>
        /// Clone Ivan.SceneFly.ControlsFly.FlyBody members to existing target
        /// </summary>
        /// <param name="source">Instance to clone members from</param>
        /// <param name="target">Instance to clone members to</param>
        /// <param name="e">Cloning aditional parameters</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as Ivan.SceneFly.ControlsFly.FlyBody;
            var trg = target as Ivan.SceneFly.ControlsFly.FlyBody;

            if (src == null) return;
            if (trg == null) return;

            e.RegisterClone(source, trg);

            trg.Velocity = src.Velocity;
        }

        /// <summary>
        /// Serialize instance of Ivan.SceneFly.ControlsFly.FlyBody
        /// </summary>
        /// <param name="value">instance of Ivan.SceneFly.ControlsFly.FlyBody to be serialized</param>
        /// <param name="e">Serialize writer events, carry aditional information or parameters for the serialization</param>
        public void Serialize(object value, SerializeWriter e)
        {
            var man = (Ivan.SceneFly.ControlsFly.FlyBody)value;
            e.Write(man.Velocity);
        }

        /// <summary>
        /// Deserialize instance of Ivan.SceneFly.ControlsFly.FlyBody
        /// </summary>
        /// <param name="value">Pre constructed instance of Ivan.SceneFly.ControlsFly.FlyBody</param>
        /// <param name="e">Deserialize reader events, carry aditional information or parameters for the deserialization</param>
        public void Deserialize(object value, SerializeReader e)
        {
            var man = (Ivan.SceneFly.ControlsFly.FlyBody)value;
            man.Velocity = e.Read<RenriNex.Mathematics.Vector>();
        }
    }

    /// <summary>
    /// Serializer for Ivan.SceneFly.ControlsFly.FlyPlayerBehavior
    /// </summary>
    public class ExtensionSerializerIvanSceneFlyControlsFlyFlyPlayerBehavior :
        IExtensionSerializer
        , IExtensionCloner
        , IExtensionInstanciator
    {
        /// <summary>
        /// Instanciate sample object
        /// </summary>
        /// <returns>Return instance of Ivan.SceneFly.ControlsFly.FlyPlayerBehavior</returns>
        public object Instanciate()
        {
            return new Ivan.SceneFly.ControlsFly.FlyPlayerBehavior();
        }

        /// <summary>
        /// Serialize Ivan.SceneFly.ControlsFly.FlyPlayerBehavior header
        /// </summary>
        /// <param name="e">Serialization header parameter</param>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("World", "Ivan.SceneFly.World.FlyWorld", typeof(Ivan.SceneFly.World.FlyWorld), null);
            e.AddProperty("Velocity", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("ListenInputTimer", "System.Single", typeof(System.Single), null);
        }

        /// <summary>
        /// Clone Ivan.SceneFly.ControlsFly.FlyPlayerBehavior
        /// </summary>
        /// <param name="value">Obect to be clone</param>
        /// <param name="e">Cloning aditional parameters</param>
        /// <returns>Cloned Ivan.SceneFly.ControlsFly.FlyPlayerBehavior instance</returns>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var r = new Ivan.SceneFly.ControlsFly.FlyPlayerBehavior();

            CloneMembers(value, r, e);

            return r;
        }

        /// <summary>
        /// Clone Ivan.SceneFly.ControlsFly.FlyPlayerBehavior members to existing target
        /// </summary>
        /// <param name="source">Instance to clone members from</param>
        /// <param name="target">Instance to clone members to</param>
        /// <param name="e">Cloning aditional parameters</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as Ivan.SceneFly.ControlsFly.FlyPlayerBehavior;
            var trg = target as Ivan.SceneFly.ControlsFly.FlyPlayerBehavior;

            if (src == null) return;
            if (trg == null) return;

            e.RegisterClone(source, trg);

            trg.Loaded = src.Loaded;
            trg.World = e.CloneRef<Ivan.SceneFly.World.FlyWorld>(src.World);
            trg.Velocity = src.Velocity;
            trg.Position = src.Position;
            trg.ListenInputTimer = src.ListenInputTimer;
        }

        /// <summary>
        /// Serialize instance of Ivan.SceneFly.ControlsFly.FlyPlayerBehavior
        /// </summary>
        /// <param name="value">instance of Ivan.SceneFly.ControlsFly.FlyPlayerBehavior to be serialized</param>
        /// <param name="e">Serialize writer events, carry aditional information or parameters for the serialization</param>
        public void Serialize(object value, SerializeWriter e)
        {
            var man = (Ivan.SceneFly.ControlsFly.FlyPlayerBehavior)value;
            e.Write(man.Loaded);
            e.WriteRef(man.World);
            e.Write(man.Velocity);
            e.Write(man.Position);
            e.Write(man.ListenInputTimer);
        }

        /// <summary>
        /// Deserialize instance of Ivan.SceneFly.ControlsFly.FlyPlayerBehavior
        /// </summary>
        /// <param name="value">Pre constructed instance of Ivan.SceneFly.ControlsFly.FlyPlayerBehavior</param>
        /// <param name="e">Deserialize reader events, carry aditional information or parameters for the deserialization</param>
        public void Deserialize(object value, SerializeReader e)
        {
            var man = (Ivan.SceneFly.ControlsFly.FlyPlayerBehavior)value;
            man.Loaded = e.Read<System.Boolean>();
            man.World = (Ivan.SceneFly.World.FlyWorld)e.ReadRef<Ivan.SceneFly.World.FlyWorld>();
            man.Velocity = e.Read<RenriNex.Mathematics.Vector>();
            man.Position = e.Read<RenriNex.Mathematics.Vector>();
            man.ListenInputTimer = e.Read<System.Single>();
        }
    }

    /// <summary>
    /// Serializer for Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions
    /// </summary>
    public class ExtensionSerializerIvanSceneFlyControlsFlyFlyPlayerSharedOptions :
        IExtensionSerializer
        , IExtensionCloner
        , IExtensionInstanciator
    {
        /// <summary>
        /// Instanciate sample object
        /// </summary>
        /// <returns>Return instance of Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions</returns>
        public object Instanciate()
        {
            return new Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions();
        }

        /// <summary>
        /// Serialize Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions header
        /// </summary>
        /// <param name="e">Serialization header parameter</param>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions", typeof(Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions), null);
        }

        /// <summary>
        /// Clone Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions
        /// </summary>
        /// <param name="value">Obect to be clone</param>
        /// <param name="e">Cloning aditional parameters</param>
        /// <returns>Cloned Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions instance</returns>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var r = new Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions();

            CloneMembers(value, r, e);

            return r;
        }

        /// <summary>
        /// Clone Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions members to existing target
        /// </summary>
        /// <param name="source">Instance to clone members from</param>
        /// <param name="target">Instance to clone members to</param>
        /// <param name="e">Cloning aditional parameters</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions;
            var trg = target as Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions;

            if (src == null) return;
            if (trg == null) return;

            e.RegisterClone(source, trg);

            trg.InternalOptions = e.CloneRef<Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions>(src.InternalOptions);
        }

        /// <summary>
        /// Serialize instance of Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions
        /// </summary>
        /// <param name="value">instance of Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions to be serialized</param>
        /// <param name="e">Serialize writer events, carry aditional information or parameters for the serialization</param>
        public void Serialize(object value, SerializeWriter e)
        {
            var man = (Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions)value;
            e.WriteRef(man.InternalOptions);
        }

        /// <summary>
        /// Deserialize instance of Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions
        /// </summary>
        /// <param name="value">Pre constructed instance of Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions</param>
        /// <param name="e">Deserialize reader events, carry aditional information or parameters for the deserialization</param>
        public void Deserialize(object value, SerializeReader e)
        {
            var man = (Ivan.SceneFly.ControlsFly.FlyPlayerSharedOptions)value;
            man.InternalOptions = (Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions)e.ReadRef<Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions>();
        }
    }

    /// <summary>
    /// Serializer for Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions
    /// </summary>
    public class ExtensionSerializerIvanSceneFlyControlsFlyFlyPlayerInternalOptions :
        IExtensionSerializer
        , IExtensionCloner
        , IExtensionInstanciator
    {
        /// <summary>
        /// Instanciate sample object
        /// </summary>
        /// <returns>Return instance of Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions</returns>
        public object Instanciate()
        {
            return new Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions();
        }

        /// <summary>
        /// Serialize Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions header
        /// </summary>
        /// <param name="e">Serialization header parameter</param>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Width", "System.Single", typeof(System.Single), null);
            e.AddProperty("Height", "System.Single", typeof(System.Single), null);
        }

        /// <summary>
        /// Clone Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions
        /// </summary>
        /// <param name="value">Obect to be clone</param>
        /// <param name="e">Cloning aditional parameters</param>
        /// <returns>Cloned Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions instance</returns>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var r = new Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions();

            CloneMembers(value, r, e);

            return r;
        }

        /// <summary>
        /// Clone Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions members to existing target
        /// </summary>
        /// <param name="source">Instance to clone members from</param>
        /// <param name="target">Instance to clone members to</param>
        /// <param name="e">Cloning aditional parameters</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions;
            var trg = target as Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions;

            if (src == null) return;
            if (trg == null) return;

            e.RegisterClone(source, trg);

            trg.Width = src.Width;
            trg.Height = src.Height;
        }

        /// <summary>
        /// Serialize instance of Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions
        /// </summary>
        /// <param name="value">instance of Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions to be serialized</param>
        /// <param name="e">Serialize writer events, carry aditional information or parameters for the serialization</param>
        public void Serialize(object value, SerializeWriter e)
        {
            var man = (Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions)value;
            e.Write(man.Width);
            e.Write(man.Height);
        }

        /// <summary>
        /// Deserialize instance of Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions
        /// </summary>
        /// <param name="value">Pre constructed instance of Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions</param>
        /// <param name="e">Deserialize reader events, carry aditional information or parameters for the deserialization</param>
        public void Deserialize(object value, SerializeReader e)
        {
            var man = (Ivan.SceneFly.ControlsFly.FlyPlayerInternalOptions)value;
            man.Width = e.Read<System.Single>();
            man.Height = e.Read<System.Single>();
        }
    }

    /// <summary>
    /// Serializer for Ivan.Players.MonkeyBehavior
    /// </summary>
    public class ExtensionSerializerIvanPlayersMonkeyBehavior :
        IExtensionSerializer
        , IExtensionCloner
        , IExtensionInstanciator
    {
        /// <summary>
        /// Instanciate sample object
        /// </summary>
        /// <returns>Return instance of Ivan.Players.MonkeyBehavior</returns>
        public object Instanciate()
        {
            return new Ivan.Players.MonkeyBehavior();
        }

        /// <summary>
        /// Serialize Ivan.Players.MonkeyBehavior header
        /// </summary>
        /// <param name="e">Serialization header parameter</param>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("SpendEnergy", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("PlayerMovement", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AllowMotion", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("PlayersMovement", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AnimatorOptions", "Ivan.Players.MonkeyAnimatorOptions", typeof(Ivan.Players.MonkeyAnimatorOptions), null);
            e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("ActualNode", "Ivan.Common.SceneGraphNode", typeof(Ivan.Common.SceneGraphNode), null);
            e.AddProperty("AnimateTalk", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("TalkStartupPose", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Screaming", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("NeedPlayVoiceEnabled", "System.Boolean", typeof(System.Boolean), null);
        }

        /// <summary>
        /// Clone Ivan.Players.MonkeyBehavior
        /// </summary>
        /// <param name="value">Obect to be clone</param>
        /// <param name="e">Cloning aditional parameters</param>
        /// <returns>Cloned Ivan.Players.MonkeyBehavior instance</returns>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var r = new Ivan.Players.MonkeyBehavior();

            CloneMembers(value, r, e);

            return r;
        }

        /// <summary>
        /// Clone Ivan.Players.MonkeyBehavior members to existing target
        /// </summary>
        /// <param name="source">Instance to clone members from</param>
        /// <param name="target">Instance to clone members to</param>
        /// <param name="e">Cloning aditional parameters</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as Ivan.Players.MonkeyBehavior;
            var trg = target as Ivan.Players.MonkeyBehavior;

            if (src == null) return;
            if (trg == null) return;

            e.RegisterClone(source, trg);

            trg.SpendEnergy = src.SpendEnergy;
            trg.PlayerMovement = src.PlayerMovement;
            trg.AllowMotion = src.AllowMotion;
            trg.PlayersMovement = src.PlayersMovement;
            trg.AnimatorOptions = e.CloneRef<Ivan.Players.MonkeyAnimatorOptions>(src.AnimatorOptions);
            trg.AnimationControllerEnabled = src.AnimationControllerEnabled;
            trg.Loaded = src.Loaded;
            trg.ActualNode = e.CloneRef<Ivan.Common.SceneGraphNode>(src.ActualNode);
            trg.AnimateTalk = src.AnimateTalk;
            trg.TalkStartupPose = src.TalkStartupPose;
            trg.Screaming = src.Screaming;
            trg.NeedPlayVoiceEnabled = src.NeedPlayVoiceEnabled;
        }

        /// <summary>
        /// Serialize instance of Ivan.Players.MonkeyBehavior
        /// </summary>
        /// <param name="value">instance of Ivan.Players.MonkeyBehavior to be serialized</param>
        /// <param name="e">Serialize writer events, carry aditional information or parameters for the serialization</param>
        public void Serialize(object value, SerializeWriter e)
        {
            var man = (Ivan.Players.MonkeyBehavior)value;
            e.Write(man.SpendEnergy);
            e.Write(man.PlayerMovement);
            e.Write(man.AllowMotion);
            e.Write(man.PlayersMovement);
            e.WriteRef(man.AnimatorOptions);
            e.Write(man.AnimationControllerEnabled);
            e.Write(man.Loaded);
            e.WriteRef(man.ActualNode);
            e.Write(man.AnimateTalk);
            e.Write(man.TalkStartupPose);
            e.Write(man.Screaming);
            e.Write(man.NeedPlayVoiceEnabled);
        }

        /// <summary>
        /// Deserialize instance of Ivan.Players.MonkeyBehavior
        /// </summary>
        /// <param name="value">Pre constructed instance of Ivan.Players.MonkeyBehavior</param>
        /// <param name="e">Deserialize reader events, carry aditional information or parameters for the deserialization</param>
        public void Deserialize(object value, SerializeReader e)
        {
            var man = (Ivan.Players.MonkeyBehavior)value;
            man.SpendEnergy = e.Read<System.Boolean>();
            man.PlayerMovement = e.Read<System.Boolean>();
            man.AllowMotion = e.Read<System.Boolean>();
            man.PlayersMovement = e.Read<System.Boolean>();
            man.AnimatorOptions = (Ivan.Players.MonkeyAnimatorOptions)e.ReadRef<Ivan.Players.MonkeyAnimatorOptions>();
            man.AnimationControllerEnabled = e.Read<System.Boolean>();
            man.Loaded = e.Read<System.Boolean>();
            man.ActualNode = (Ivan.Common.SceneGraphNode)e.ReadRef<Ivan.Common.SceneGraphNode>();
            man.AnimateTalk = e.Read<System.Boolean>();
            man.TalkStartupPose = e.Read<System.Boolean>();
            man.Screaming = e.Read<System.Boolean>();
            man.NeedPlayVoiceEnabled = e.Read<System.Boolean>();
        }
    }

    /// <summary>
    /// Serializer for Ivan.Players.MonkeySharedOptions
    /// </summary>
    public class ExtensionSerializerIvanPlayersMonkeySharedOptions :
        IExtensionSerializer
        , IExtensionCloner
        , IExtensionInstanciator
    {
        /// <summary>
        /// Instanciate sample object
        /// </summary>
        /// <returns>Return instance of Ivan.Players.MonkeySharedOptions</returns>
        public object Instanciate()
        {
            return new Ivan.Players.MonkeySharedOptions();
        }

        /// <summary>
        /// Serialize Ivan.Players.MonkeySharedOptions header
        /// </summary>
        /// <param name="e">Serialization header parameter</param>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("EnergyLevel", "System.Single", typeof(System.Single), null);
            e.AddProperty("InternalOptions", "Ivan.Players.MonkeyInternalOptions", typeof(Ivan.Players.MonkeyInternalOptions), null);
        }

        /// <summary>
        /// Clone Ivan.Players.MonkeySharedOptions
        /// </summary>
        /// <param name="value">Obect to be clone</param>
        /// <param name="e">Cloning aditional parameters</param>
        /// <returns>Cloned Ivan.Players.MonkeySharedOptions instance</returns>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var r = new Ivan.Players.MonkeySharedOptions();

            CloneMembers(value, r, e);

            return r;
        }

        /// <summary>
        /// Clone Ivan.Players.MonkeySharedOptions members to existing target
        /// </summary>
        /// <param name="source">Instance to clone members from</param>
        /// <param name="target">Instance to clone members to</param>
        /// <param name="e">Cloning aditional parameters</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as Ivan.Players.MonkeySharedOptions;
            var trg = target as Ivan.Players.MonkeySharedOptions;

            if (src == null) return;
            if (trg == null) return;

            e.RegisterClone(source, trg);

            trg.EnergyLevel = src.EnergyLevel;
            trg.InternalOptions = e.CloneRef<Ivan.Players.MonkeyInternalOptions>(src.InternalOptions);
        }

        /// <summary>
        /// Serialize instance of Ivan.Players.MonkeySharedOptions
        /// </summary>
        /// <param name="value">instance of Ivan.Players.MonkeySharedOptions to be serialized</param>
        /// <param name="e">Serialize writer events, carry aditional information or parameters for the serialization</param>
        public void Serialize(object value, SerializeWriter e)
        {
            var man = (Ivan.Players.MonkeySharedOptions)value;
            e.Write(man.EnergyLevel);
            e.WriteRef(man.InternalOptions);
        }

        /// <summary>
        /// Deserialize instance of Ivan.Players.MonkeySharedOptions
        /// </summary>
        /// <param name="value">Pre constructed instance of Ivan.Players.MonkeySharedOptions</param>
        /// <param name="e">Deserialize reader events, carry aditional information or parameters for the deserialization</param>
        public void Deserialize(object value, SerializeReader e)
        {
            var man = (Ivan.Players.MonkeySharedOptions)value;
            man.EnergyLevel = e.Read<System.Single>();
            man.InternalOptions = (Ivan.Players.MonkeyInternalOptions)e.ReadRef<Ivan.Players.MonkeyInternalOptions>();
        }
    }
}
