// Stands in for UniRx, which no registry serves: its types are handed on to System.Reactive.
global using System;
global using System.Reactive;
global using System.Reactive.Disposables;
global using System.Reactive.Linq;

namespace UniRx {
}
