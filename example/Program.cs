// The start: plays the engine's part, and prints one line a job with what the scripts made of it.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MMOGameNetwork;
using UnityEngine;

public class Program
{
    /// <summary>
    /// Creates a named object and adds it to the parent's child list, where Find and
    /// GetComponentsInChildren look.
    /// </summary>
    static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform);
        return go;
    }

    // An agent 2 high, drawn on itself and on a child.
    static NavMeshAgent MakeAgent(float width)
    {
        GameObject go = new GameObject("agent");
        // The body spans y 0 to 1 and the 0.1-wide head spans y 1 to 2, so the enclosing box is
        // width across and 2 high.
        go.AddComponent<Renderer>().bounds = new Bounds(new Vector3(0f, 0.5f, 0f), new Vector3(width, 1f, width));
        Child(go, "head").AddComponent<Renderer>().bounds = new Bounds(new Vector3(0f, 1.5f, 0f), new Vector3(0.1f, 1f, 0.1f));
        // Renderers go on first, as the stub runs Agent's Awake inside AddComponent.
        return go.AddComponent<Agent>().GetComponent<NavMeshAgent>();
    }

    static bool Frame(Agent agent)
    {
        // One stub frame: Update reaches the components on the agent's own object, not its head
        // child.
        agent.gameObject.SendMessage("Update");
        return agent.isReach;
    }

    static bool Send(EventKey key, int t, AudioSource source)
    {
        EventManager.GetInstance().dispatchEvent(key, null, t);
        return source.isPlaying;
    }

    static GameObject ClickSignOut(bool inMatch)
    {
        // A fresh tree each call; its UIMgr's Awake replaces the shared instance and needs both
        // panels already present.
        GameObject root = new GameObject("UIRoot");
        Child(root, "LoginPanel").SetActive(false);
        GameObject game = Child(root, "GamePanel");
        game.AddComponent<UIGame>().ranklist.Add("player");
        game.SetActive(inMatch);
        root.AddComponent<UIMgr>();
        GameObject panel = Child(root, "signout");
        GameObject confirm = Child(panel, "confirm");
        panel.AddComponent<UISignout>();
        // The click reaches only components on confirm, so it acts only if adding UISignout put a
        // handler there.
        confirm.SendMessage("OnClick");
        return panel;
    }

    public static void Main()
    {
        NavMeshAgent nav = MakeAgent(0.252f), wide = MakeAgent(1.26f);
        Console.WriteLine("1. radius " + nav.radius + ", height " + nav.height + ", 1.26 wide: radius " + wide.radius);

        Agent agent = nav.GetComponent<Agent>();
        Transform target = wide.transform;
        // The target is 3 units along x from the origin; the test expects isReach only on the
        // third frame.
        target.position = new Vector3(3f, 0f, 0f);
        agent.MoveToTarget(target);
        agent.SetMoveSpeed(10f);
        Console.Write("2. at speed 10, reached on frames 1-3: " + Frame(agent) + " " + Frame(agent) + " " + Frame(agent));
        // Neither a null target nor one given off the NavMesh should replace the earlier target.
        agent.MoveToTarget(null);
        nav.isOnNavMesh = false;
        agent.MoveToTarget(agent.transform);
        Console.WriteLine(", target kept " + (agent.target == target));

        GL.mapID = 11024;
        Console.Write("3. map 11024: " + AudioCfg.BackMusic.RandomBG());
        GL.mapID = 1;
        Console.WriteLine(", map 1: none " + (AudioCfg.BackMusic.RandomBG() == null));

        AudioController audio = new GameObject("sound").AddComponent<AudioController>();
        AudioSource source = audio.GetComponent<AudioSource>();
        AudioClip clip = new AudioClip();
        // Volume 1.5 is passed, yet the test expects volume 1, looping, and the first clip kept
        // after the later two calls.
        audio.Play(clip, true, false, 1.5f);
        audio.Play(new AudioClip(), false, false, 1f);
        audio.Play(null, false, true, 1f);
        Console.WriteLine("4. volume " + source.volume + ", loop " + source.loop + ", first clip kept " + (source.clip == clip));
        Console.Write("5. playing after pause " + Send(EventKey.pausesound, 0, source) + ", resume " + Send(EventKey.pausesound, 1, source)
            + ", close " + Send(EventKey.closesound, 0, source) + ", resume " + Send(EventKey.pausesound, 1, source));
        audio.Play(clip, true, true, 1f);
        // The stub's Destroy only sends OnDestroy; the source is expected to keep playing through
        // closesound afterwards.
        GameObject.Destroy(audio.gameObject);
        Console.WriteLine("; play, Destroy, close " + Send(EventKey.closesound, 0, source));

        FacebookManager.instance.isLogin = true;
        GameObject panel = ClickSignOut(false);
        Console.WriteLine("6. signed in " + FacebookManager.instance.isLogin + ", login panel " + UIMgr.GetInstance().LoginPanel.activeSelf
            + ", sign-out panel " + panel.activeSelf + ", " + GameCtrlManager.gameState);

        // Port 0 picks a free port; connections complete in the backlog though none is accepted.
        TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        MessageProcesser_Login login = MessageProcesser_Login.Instance;
        login.host = "localhost";
        login.port = ((IPEndPoint)server.LocalEndpoint).Port;
        MMOGameSocket game = MMOGameSocketManager.Instance.GamePlay = new MMOGameSocket();
        game.Connect(login.host, login.port);
        // Waits up to 2 s for the asynchronous connect.
        SpinWait.SpinUntil(game.IsConnected, 2000);
        // GameCtrlManager.Instance is still null here, yet GameOver is expected.
        ClickSignOut(true);
        Console.Write("7. game over " + MessageProcesser_GamePlay.Instance.isGameOver + ", login socket "
            + SpinWait.SpinUntil(MMOGameSocketManager.Instance.Login.IsConnected, 2000) + ", game socket " + game.IsConnected()
            + ", ranks " + UIMgr.GetInstance().uiGame.ranklist.Count + ", " + GameCtrlManager.gameState + " without GameCtrlManager");
        GameObject ctrl = new GameObject("GameCtrl");
        // The mask must exist before GameCtrlManager is added, since its Awake adds ETCControl,
        // which finds mask at once.
        GameObject mask = Child(ctrl, "mask");
        mask.SetActive(false);
        ctrl.AddComponent<GameCtrlManager>();
        ClickSignOut(true);
        Console.WriteLine(", with one: mask " + mask.activeSelf + ", " + GameCtrlManager.gameState);
        server.Stop();
    }
}
