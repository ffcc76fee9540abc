/*
 * Declares four serializable enums, each listing the same wheel roles: Steer, SteerAndMotor,
 * Motor, JustAWheel.
 */
using UnityEngine;

[System.Serializable]
public enum wheelType {Steer,SteerAndMotor,Motor,JustAWheel}

[System.Serializable]
public enum wheelTypes {Steer,SteerAndMotor,Motor,JustAWheel}

[System.Serializable]
public enum wheelTypes1 {Steer,SteerAndMotor,Motor,JustAWheel}

[System.Serializable]
public enum wheelTypes2 {Steer,SteerAndMotor,Motor,JustAWheel}
