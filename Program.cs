// An argument is one frame: Mouse X, Mouse Y, Horizontal, Vertical, player speed, main camera height.
using System;
using UnityEngine;
using ControlFreak2;

var body = new Rigidbody();
var tilt = new WeaponTilt { controller = new MoveController() };
tilt.controller.gameObject.Add(body);
var camera = new WeaponCamera { mainCamera = new Transform() };
Time.deltaTime = 0.1f;
foreach (var arg in args)
{
    var v = Array.ConvertAll(arg.Split(' '), float.Parse);
    CF2Input.GetAxis = axis => v[Array.IndexOf(new[] { "Mouse X", "Mouse Y", "Horizontal", "Vertical" }, axis)];
    body.velocity = new Vector3(0, 0, v[4]);
    camera.mainCamera.localPosition = new Vector3(0, v[5], 0);
    camera.SendMessage("Update");
    tilt.SendMessage("Update");
    Console.WriteLine($"{tilt.transform.localRotation} {camera.transform.localPosition}");
}
