#!/bin/sh
# Stand-in for COMPortNumberChanger.bat, the outside Windows tool that gives a serial port another
# COM number: "COMPortNumberChanger.bat OLD NEW" renames port OLD to NEW in the Plug and Play device
# table named by PNP_DEVICES (see System.Management.cs). Like a device being renamed, it takes a
# moment.
if ! grep -q "($1)\$" "$PNP_DEVICES"; then
    echo "COMPortNumberChanger: no port $1" >&2
    exit 1
fi
sleep 1
sed -i "s/($1)\$/($2)/" "$PNP_DEVICES"
echo "COMPortNumberChanger: $1 -> $2"
