/*
 * One state of a StateMachine<T>: a named object that the machine builds once, initialises with
 * OnInit, and then enters and leaves with OnEnter and OnExit. OnUpdate runs each tick only while
 * EnableUpdate is set. Fsm is the machine the state belongs to, so a state moves on with
 * Fsm.Translate(name). ToString is left as object's, the full type name.
 */
namespace Utility.FSM
{
    public abstract class State<T>
    {
        public State()
        {
        }

        public State(T _owner, StateMachine<T> _fsm, string _name)
        {
            Setup(_owner, _fsm, _name);
        }

        internal void Setup(T _owner, StateMachine<T> _fsm, string _name)
        {
            Owner = _owner;
            Fsm = _fsm;
            Name = _name;
        }

        public T Owner { get; private set; }

        public StateMachine<T> Fsm { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// While false the machine does not call OnUpdate.
        /// </summary>
        public bool EnableUpdate { get; set; }

        public virtual void OnInit()
        {
        }

        public virtual void OnEnter()
        {
        }

        public virtual void OnExit()
        {
        }

        public virtual void OnUpdate()
        {
        }
    }
}
