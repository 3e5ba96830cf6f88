/*
 * Adds and configures a NavMeshAgent on wake, then sets isReach every frame when the agent is on a
 * NavMesh and its remaining distance is at most 1.5. MoveToTarget records the target and sends the
 * agent toward it.
 */
using UnityEngine;
public class Agent : MonoBehaviour
{
    private NavMeshAgent _agent;
    public Transform target;
    public bool isReach;
    private int avoidancePriority;
    
    private void Awake()
    {
        _agent = gameObject.AddComponent<NavMeshAgent>();
        
        _agent.baseOffset = 0f;
        _agent.speed = 3f;
        _agent.angularSpeed = 180f;
        _agent.acceleration = 8f;
        _agent.stoppingDistance = 1.4f;
        // The radius is size.x / 126, capped at 0.006. For example, a size.x of 1.26 gives 0.01,
        // so 0.006 is used.
        _agent.radius = CommonMethod.CalculatSize(transform).size.x / 126f < 0.006f ? CommonMethod.CalculatSize(transform).size.x / 126f : 0.006f;
        _agent.height = CommonMethod.CalculatSize(transform).size.y / 63f;
    }

    public void AvoidancePriority(int avoidancePriority)
    {
        _agent.avoidancePriority = avoidancePriority;
    }

    public void SetMoveSpeed(float speed)
    {
        _agent.speed = speed;
    }

    private void Update()
    {
        IsReached();
    }

    public void IsReached()
    {
        // The 1.5 threshold sits just above stoppingDistance (1.4), so an agent that has stopped
        // still counts as reached.
        if (_agent.isOnNavMesh && _agent.remainingDistance <= 1.5f)
        {
            isReach = true;
        }
        else
        {
            isReach = false;
        }
    }

    public void MoveToTarget(Transform target)
    {
        // A null target or an off-mesh agent leaves the previous target and destination unchanged.
        if (target == null || !_agent.isOnNavMesh) return;
        this.target = target;
        _agent.SetDestination(target.position);
    }
}
