/*
 * Sets up one persistent MISANORMessageListener object that carries a Mars component, and provides
 * coroutines that start the Mars plugin once that object exists. Both classes derive from
 * MarsSingletonBase<MISANORMessageListener>, so their static Instance, Touch and IsTouched share
 * one instance. Awake names the object, adds Mars if absent and touches the HTTP listener. The
 * InitMSDK coroutines create the instance, wait for it, then pass the URL and/or OS value to Mars.
 */
using System;
using System.Collections;
using UnityEngine;
namespace ZalroTro
{


    public class MISANORMessageListener : MarsSingletonBase<MISANORMessageListener>
    {
        /// <summary>
        /// Runs while Instance adds the component, so Mars is in place before the InitMSDK
        /// coroutines look it up.
        /// </summary>
        private void Awake()
        {
            //在这里初始化
            gameObject.name = "MarsObject";
            Debug.LogFormat("UJMarsMgr Start.");
            if (gameObject.GetComponent<Mars>() == null)
            {
                gameObject.AddComponent<Mars>();
            }
            CyroRo.Login.MISANORHttpListener.Touch();

        }

        /// <summary>
        /// An error-level Obsolete makes calling Touch through this class a compile error;
        /// MISANOR_Main still reaches the base Touch.
        /// </summary>
        [Obsolete("Use StartCoroutine(MISANOR_Main.InitMSDK(urlFromGame)) instead", true)]
        public static new void Touch()
        {
        }
    }



    public class MISANOR_Main : MarsSingletonBase<MISANORMessageListener>
    {
        static MISANOR_Main _instance;
        MISANOR_Main()
        {

        }


        /// <summary>
        /// Polls IsTouched every 0.1 seconds before using Instance; if Instance lacks a Mars
        /// component, the coroutine ends without initialising anything.
        /// </summary>
        public static IEnumerator InitMSDK(string url)
        {

            Touch();
            while (!IsTouched())
            {
                yield return new WaitForSeconds(0.1f);
                continue;
            }
            if (Instance.GetComponent<Mars>() != null)
            {
                Instance.GetComponent<Mars>().InitUnityPlugin(url);
            }
        }

        /// <summary>
        /// Same sequence as InitMSDK, differing only in which Mars method receives the arguments.
        /// </summary>
        [IFix.Core.IDTag(1)]
        public static IEnumerator InitMSDKWithOS(string url, int os)
        {

            Touch();
            while (!IsTouched())
            {
                yield return new WaitForSeconds(0.1f);
                continue;
            }
            if (Instance.GetComponent<Mars>() != null)
            {
                Instance.GetComponent<Mars>().InitUnityPluginWithOS(url, os);
            }
        }

        [IFix.Core.IDTag(0)]
        public static IEnumerator InitMSDKWithOS(int os)
        {

            Touch();
            while (!IsTouched())
            {
                yield return new WaitForSeconds(0.1f);
                continue;
            }
            if (Instance.GetComponent<Mars>() != null)
            {
                Instance.GetComponent<Mars>().InitUnityPluginWithOS(os);
            }
        }
    }
}
