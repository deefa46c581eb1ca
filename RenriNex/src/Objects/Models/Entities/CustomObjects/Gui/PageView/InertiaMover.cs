/*
 * Drives one scroll value through a drag followed by a glide, for an IInertiaMoverClient that
 * stores the value and decides where a released drag snaps. OnDown, OnMove and OnUp move the
 * client value directly with the pointer. Update, called each frame, keeps a lagging copy of the
 * value during a drag. After a release or SetTarget, it eases the value toward a target until it
 * settles.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.PageView
{


public class InertiaMover
{

    /// <summary>
    /// Pointer coordinate and client value captured at press; when both are null, no drag is in
    /// progress.
    /// </summary>
    private float? _downTouch;
    private float? _downPos;
    private CameraDragDropState _state;
    /// <summary>
    /// During a drag this lags behind Position, so the gap between the two serves as the recent
    /// velocity used on release.
    /// </summary>
    private float _interpolatedPosition;
    private float _targetPosition;

    /// <summary>
    /// Set once the pointer strays more than _sens from the press point, and stays set until the
    /// next OnDown or OnUp.
    /// </summary>
    private bool _handled;

    private readonly IInertiaMoverClient _moverClient;

    private float _inertiaHistoryK = 4;
    private float _inertiaK = 8;
    private float _sens = 2;

    float Position
    {
        get { return _moverClient.MoverClientValue; }
        set { _moverClient.MoverClientValue = value; }
    }

    public InertiaMover(IInertiaMoverClient moverClient)
    {
        _moverClient = moverClient;
    }

    public void Update(float dt)
    {
        switch (_state)
        {

            case CameraDragDropState.Move:
                {
                    // Only the lagging copy moves here; Position itself follows the pointer in
                    // OnMove.
                    _interpolatedPosition = MathF.Lerp(_interpolatedPosition, Position,
                        dt * _inertiaHistoryK);
                }
                break;

            case CameraDragDropState.Inertia:
                {
                    // Within 0.1 of the target the value is set exactly and the mover stops, so
                    // the glide ends instead of approaching forever.
                    if (MathF.Equal(_interpolatedPosition, _targetPosition, 0.1f))
                    {
                        Position = _interpolatedPosition = _targetPosition;
                        _state = CameraDragDropState.None;
                        return;
                    }

                    _interpolatedPosition = MathF.Lerp(_interpolatedPosition, _targetPosition,
                        dt * _inertiaK);

                    Position = _interpolatedPosition;
                }
                break;

        }
    }

    public void SetTarget(float target)
    {
        _state = CameraDragDropState.Inertia;
        _targetPosition = target;
    }

    public bool OnDown(float value)
    {
        _handled = false;

        _state = CameraDragDropState.Move;
        _downPos = Position;
        _downTouch = value;

        _interpolatedPosition = Position;
        _targetPosition = Position;

        return true;
    }

    public bool OnUp(float value)
    {
        _state = CameraDragDropState.Inertia;

        // Extrapolates the last motion: Position 100 with a lagging copy of 90 gives a target of
        // 110 before the client snaps it.
        _targetPosition = Position + Position - _interpolatedPosition;
        _targetPosition = Snap(_targetPosition);
        _interpolatedPosition = Position;

        _downTouch = null;
        _downPos = null;

        _handled = false;

        return false;
    }

    public float GetOffset(float value)
    {
        if (!_downTouch.HasValue)
            return 0;

        return value - _downTouch.Value;
    }

    public bool OnMove(float value)
    {
        // A move without a prior press starts the drag here and reports it as handled.
        if (_downTouch == null || _downPos == null)
        {
            _state = CameraDragDropState.Move;
            _downPos = Position;
            _downTouch = value;
            return true;
        }

        if (MathF.Abs(_downTouch.Value - value) > _sens)
        {
            _handled = true;
        }

        // Subtracting the pointer delta moves the value opposite to the pointer: a press at 50
        // with value 0, then a move to 30, gives 20.
        Position = _downPos.Value - value + _downTouch.Value;
        // True once the drag has passed the threshold, which callers use to cancel a pending tap.
        return _handled;
    }

    private float Snap(float value)
    {
        return _moverClient.MoverClientSnap(value);
    }

    public void ResetPosition()
    {
        // Aligning both to the current value stops a running glide from pulling back toward an old
        // target.
        _targetPosition = _interpolatedPosition = Position;
    }

    public void Reset()
    {
        // Only the state and press data are cleared; the lagging copy and the target keep their
        // values.
        _state = CameraDragDropState.None;
        _downTouch = null;
        _downPos = null;

    }
}
}
