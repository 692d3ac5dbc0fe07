#!/usr/bin/env bash
# Builds the configurator and the device stand-in, starts the stand-in and then the configurator
# with its device search sent to the stand-in's address. The arguments go to the stand-in:
# [address] [login] [password] [hardware], by default 127.0.0.1 admin admin 2.
set -e
cd "$(dirname "$0")/.."
dotnet build src -nologo -v q
dotnet build stubs -nologo -v q
sed -i "s|<value>[0-9.]*</value>|<value>${1:-127.0.0.1}</value>|" src/bin/Debug/net48/LARA_Configurator.exe.config
mono stubs/bin/Debug/net48/DeviceStandIn.exe "$@" &
trap "kill $!" EXIT
sleep 1
mono src/bin/Debug/net48/LARA_Configurator.exe
