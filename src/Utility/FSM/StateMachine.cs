/*
 * A state machine whose states are registered by name in InitializeState. Start registers them and
 * enters the one marked initial; Translate leaves the current state and enters the named one;
 * Update calls the current state's OnUpdate when that state has EnableUpdate set.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Utility.FSM
{
    public abstract class StateMachine<T>
    {
        private Dictionary<string, State<T>> m_states = new Dictionary<string, State<T>>();
        private string m_initialState;

        public abstract T GetOwner();

        protected abstract void InitializeState();

        public State<T> CurState { get; private set; }

        /// <summary>
        /// Builds the state, hands it the owner, this machine and its name, and runs its OnInit once.
        /// </summary>
        public void AddState<TState>(string _name, bool _isInitial = false) where TState : State<T>, new()
        {
            TState state = new TState();
            state.Setup(GetOwner(), this, _name);
            m_states[_name] = state;
            state.OnInit();
            if (_isInitial)
            {
                m_initialState = _name;
            }
        }

        /// <summary>
        /// Registers the states and enters the initial one.
        /// </summary>
        public void Start()
        {
            InitializeState();
            if (m_initialState != null)
            {
                Translate(m_initialState);
            }
        }

        public void Translate(string _stateName)
        {
            State<T> next;
            if (!m_states.TryGetValue(_stateName, out next))
            {
                Debug.LogErrorFormat("State {0} is not registered", _stateName);
                return;
            }
            if (CurState != null)
            {
                CurState.OnExit();
            }
            CurState = next;
            next.OnEnter();
        }

        public void Update()
        {
            if (CurState != null && CurState.EnableUpdate)
            {
                CurState.OnUpdate();
            }
        }
    }
}
