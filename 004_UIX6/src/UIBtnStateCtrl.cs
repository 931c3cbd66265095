/*
 * A Selectable that shows button states by toggling GameObjects instead of tinting or swapping
 * sprites. Pressed and Disabled each map to their own BtnStateData, and every other state maps to
 * the shared empty default, which shows only normalStateGo. ApplyState remembers the last applied
 * object and mode, and ResetState clears that memory on Awake and OnDisable.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIBtnStateCtrl : Selectable
{
    public enum StateShowMode
    {
        /// <summary>
        /// Add shows the state object alongside normalStateGo; Replace hides normalStateGo while
        /// the state object is shown.
        /// </summary>
        Add,
        Replace,
    }

    [System.Serializable]
    public class BtnStateData
    {
        public StateShowMode mode;
        public GameObject go;
    }

    protected static BtnStateData s_DefaultState = new BtnStateData();

    public GameObject normalStateGo;
    public BtnStateData pressedState = new BtnStateData();
    public BtnStateData disabledState = new BtnStateData();

    protected StateShowMode _lastStateMode;
    protected GameObject _lastStateGo;

    void TrySetGoActive(GameObject go, bool active)
    {
        if (go && go.activeSelf != active)
        {
            go.SetActive(active);
        }
    }

    protected override void Awake()
    {
        base.Awake();

        // Turns off the base colour, sprite and animation transitions so only the GameObject swaps
        // show state.
        transition = Transition.None;
        ResetState();
    }

    protected override void OnDisable()
    {
        base.OnDisable();

        ResetState();
    }

    public void ResetState()
    {
        TrySetGoActive(normalStateGo, true);

        TrySetGoActive(pressedState.go, false);
        TrySetGoActive(disabledState.go, false);

        _lastStateGo = null;
        _lastStateMode = StateShowMode.Add;
    }

    void ApplyState(BtnStateData data)
    {
        StateShowMode mode = data.mode;
        GameObject stateGo = data.go;

        if (_lastStateMode == mode && _lastStateGo == stateGo)
            return;

        // Disable last
        TrySetGoActive(_lastStateGo, false);

        // Active new
        TrySetGoActive(normalStateGo, mode == StateShowMode.Add);
        TrySetGoActive(stateGo, true);

        _lastStateMode = mode;
        _lastStateGo = stateGo;
    }

    protected override void DoStateTransition(SelectionState state, bool instant)
	{
        if (!gameObject.activeInHierarchy)
            return;

        if (!enabled)
            return;

        switch (state)
		{
        case SelectionState.Normal:
            ApplyState(s_DefaultState);
            break;

        case SelectionState.Highlighted:
            ApplyState(s_DefaultState);
            break;

        case SelectionState.Pressed:
            ApplyState(pressedState);
            break;

        case SelectionState.Selected:
            ApplyState(s_DefaultState);
            break;

        case SelectionState.Disabled:
            ApplyState(disabledState);
            break;

        default:
            ApplyState(s_DefaultState);
            break;
        }
    }
}
