// The library's start: a caller subscribes .NET handlers to a form's and a text box's events, the
// way it would on the host's own objects. The host objects here are the stand-ins from stubs/, and
// ComEvents.Cast does what the runtime does when a COM object is cast to an X_Event interface.
using System;
using Microsoft.Office.Interop.Access;
using Stubs;

HostObject form = new HostObject(typeof(_FormEvents));
HostObject textBox = new HostObject(typeof(_TextBoxEvents), typeof(DispTextBoxEvents));

_FormEvents_Event formEvents = ComEvents.Cast<_FormEvents_Event>(form);
_TextBoxEvents_Event textBoxEvents = ComEvents.Cast<_TextBoxEvents_Event>(textBox);
DispTextBoxEvents_Event textBoxDispEvents = ComEvents.Cast<DispTextBoxEvents_Event>(textBox);

formEvents.Load += () => Console.WriteLine("form Load: handler ran");
_FormEvents_BeforeUpdateEventHandler refuse = (ref int Cancel) => {
    Console.WriteLine("form BeforeUpdate: handler got Cancel = " + Cancel + " and sets it to -1");
    Cancel = -1;
};
formEvents.BeforeUpdate += refuse;
textBoxEvents.KeyPress += (ref short keyAscii) => {
    Console.WriteLine("text box KeyPress: handler got '" + (char)keyAscii + "' and makes it upper case");
    keyAscii = (short)char.ToUpperInvariant((char)keyAscii);
};
textBoxDispEvents.Exit += (out short Cancel) => {
    Console.WriteLine("text box Exit (dispinterface): handler cancels it");
    Cancel = 1;
};

form.Raise(typeof(_FormEvents), "Load");
object[] update = { 0 };
form.Raise(typeof(_FormEvents), "BeforeUpdate", update);
Console.WriteLine("host: BeforeUpdate came back with Cancel = " + update[0]);
object[] key = { (short)'q' };
textBox.Raise(typeof(_TextBoxEvents), "KeyPress", key);
Console.WriteLine("host: KeyPress came back with '" + (char)(short)key[0] + "'");
object[] exit = { (short)0 };
textBox.Raise(typeof(DispTextBoxEvents), "Exit", exit);
Console.WriteLine("host: Exit came back with Cancel = " + exit[0]);

formEvents.BeforeUpdate -= refuse;
update[0] = 0;
int called = form.Raise(typeof(_FormEvents), "BeforeUpdate", update);
Console.WriteLine("after removing the BeforeUpdate handler: Cancel = " + update[0] + "; sinks still advised on the form (Load): " + called);

((IDisposable)textBoxEvents).Dispose();
called = textBox.Raise(typeof(_TextBoxEvents), "KeyPress", key);
Console.WriteLine("after disposing the text box provider: " + called + " sinks advised");
